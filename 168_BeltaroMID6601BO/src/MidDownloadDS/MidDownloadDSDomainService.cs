/*
 * Serves a data service over an entity-model context. It offers lookup queries over MID_CADASTRO
 * and TBC_GRUPO_ECONOMICO, each built from a serialized search plus an economic-group filter,
 * along with query, insert, update and delete entry points for MidDownload that check
 * authorization, and a rescheduling call. Every write goes through Submit, which runs the base
 * change-set pipeline. That pipeline calls PersistChangeSet, which opens a TransactionScope in the
 * shared transactionScope field; Submit then refreshes inserted keys, optionally records
 * temporary-to-real key pairs, completes the scope and disposes it in its finally block.
 * CreateObjectContext builds the context lazily unless a constructor supplies one, and
 * SaveEntities turns key recording on only for the length of its own Submit call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.MID6601.EDM;

using Beltaro.MID6601.BO.MidDownloadDS;

namespace Beltaro.MID6601.BO.MidDownloadDS {
    using MidDownload = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

[MidDownloadDSDomainServiceCustomAuthorization]
[EnableClientAccessAttribute()]
[DomainIdentifier("ProcessorOverviewMidDownloadDSDomainService",
    CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
public partial class MidDownloadDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
{
    /// <summary>
    /// Gets or sets a value indicating whether the domain service source is secure
    /// </summary>
    /// <remarks>
    /// Se marcado como true ira desativar as valiações de customAuthorization das operações
    /// </remarks>
    public bool IsSecure { get; set; }

    /// <summary>
    /// Gets or sets a dictionary with query headers.
    /// </summary>
    public Dictionary<string, string> Headers { get; set; }

    /// <summary>
    /// Submit fills this list while _controlKeyMapping is set. SaveEntities clears and returns this
    /// same list instance, so a caller holding an earlier result sees it emptied by the next
    /// SaveEntities call.
    /// </summary>
    private List<Data.DataKeyMapping> _keyMappings = new List<Data.DataKeyMapping>();
    /// <summary>
    /// Set to true only between the two assignments in SaveEntities. Submit reads it for each
    /// change-set entry to decide whether to record a temporary and a real key value.
    /// </summary>
    private bool _controlKeyMapping;


  /// <summary>
    /// Construtor 
    /// </summary>
    /// <remarks>
    /// Usado pelos testes
    /// </remarks>
    public MidDownloadDSDomainService()
    {
      // No context is supplied here, so CreateObjectContext builds one from this connection string
      // the first time ObjectContext is read.
      this.connectionString = "";
      this.dataContext = null;
      this.Headers = null;
    }

    /// <summary>
    /// Construtor 
    /// </summary>
    /// <param name="connectionString">String de conexão</param>
    /// <remarks>
    /// Usado pelos testes
    /// </remarks>
    public MidDownloadDSDomainService(string connectionString)
    {
      this.connectionString = connectionString;
      this.dataContext = null;
      this.Headers = null;
    }

    /// <summary>
    /// Construtor 
    /// </summary>
    /// <param name="headers">Dictionary with query headers</param>
    /// <remarks>
    /// Usado pelos testes
    /// </remarks>
    public MidDownloadDSDomainService(System.Collections.Generic.Dictionary<string, string> headers)
    {
      this.connectionString = "";
      this.dataContext = null;
      this.Headers = headers;
    }
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="dataContext">EDM utilizado na aplicação</param>
    /// <param name="headers">Dictionary with query headers</param>
    /// <remarks>
    /// Usado pelos testes
    /// </remarks>
    public MidDownloadDSDomainService(MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
    {
      this.connectionString = "";
      // CreateObjectContext returns a supplied context as it is, so the connection string is
      // ignored and RefreshMetadata is not called for it.
      this.dataContext = dataContext;
      this.Headers = headers;
    }
    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="connectionString">String de conexão</param>
    /// <param name="dataContext">EDM utilizado na aplicação</param>
    /// <param name="headers">Dictionary with query headers</param>
    /// <remarks>
    /// Usado pelos testes
    /// </remarks>
    public MidDownloadDSDomainService(string connectionString, MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
    {
      this.connectionString = connectionString;
      this.dataContext = dataContext;
      this.Headers = headers;
    }


    /// <summary>
    /// Saves the changed entities on the data context.
    /// </summary>
    /// <param name="changeSetEntries">Changed entities.</param>
    /// <returns>List of key maps</returns>
    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
      // An empty list returns null rather than an empty mapping list, and Submit is not called at
      // all.
      if (changeSetEntries.Count == 0)
        return null;

      // Clearing first keeps mappings left over from an earlier call out of this result.
      this._keyMappings.Clear();
      this._controlKeyMapping = true;

      // Submit sees _controlKeyMapping as true and appends one DataKeyMapping per entry. It does
      // so only when the save ran inside a transaction scope and the change set has no errors;
      // otherwise the returned list stays empty.
      this.Submit(new ChangeSet(changeSetEntries));

      this._controlKeyMapping = false;

      return this._keyMappings;
    }

    /// <summary>
    /// Initialize component (Sets Authorization Context).
    /// </summary>
    /// 

    private bool _isInitialized;
    /// <summary>
    /// The flag makes repeated calls do nothing. This matters because both SubmitData overloads
    /// call Initialize every time they run, and only the first context passed in is kept.
    /// </summary>
    public override void Initialize(DomainServiceContext context)
    {
      if (!this._isInitialized)
      {
        // Base initialization runs before AuthorizationContext is replaced, so the replacement
        // below is the one that operations see afterwards.
        base.Initialize(context);

        // Create an AuthorizationContext using a custom IServiceProvider, so that it can be processed
        // by the ValidationUtilities
        base.AuthorizationContext = new AuthorizationContext(new MidDownloadDSServiceProvider(this));
        this._isInitialized = true;
      }
    }

    #region DataEntityFramework

    /// <summary>
    /// Data Context (EDM) property.
    /// </summary>
    private MID6601 dataContext;

    /// <summary>
    /// Connection String
    /// </summary>
    private string connectionString;

    /// <summary>
    /// Creates the current data context.
    /// </summary>
    /// <returns>The data context.</returns>
    protected override MID6601 CreateObjectContext()
    {
      //Cria uma instancia do data context, caso essa ainda não tenha sido criada
      if (this.dataContext == null)
      {
        // The context is created once per service instance and cached in dataContext. It receives
        // the connection string and Headers captured at construction, and a CommandTimeout of
        // int.MaxValue removes any practical limit on how long a command may run.
        this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers)
        {
          CommandTimeout = int.MaxValue
        };

        // Runs only for a context built here, never for one handed to a constructor.
        this.dataContext.RefreshMetadata();
      }

      //Retorna contexto do EntityFramework
      return this.dataContext;
    }
    #endregion

    #region ServiceHelperMethods

    /// <summary>
    /// ChangeSet que está sendo submetido
    /// </summary>
    private ChangeSet currentChangeSet;

    /// <summary>
    /// Retorna o ChangeSet atual
    /// </summary>
    /// <returns></returns>
    [Ignore]
    public ChangeSet GetChangeSet()
    {
      // Returns whatever the latest Submit stored after AdjustHierarchyForSaving; it is null until
      // Submit first runs.
      return this.currentChangeSet;
    }

    /// <summary>
    /// Retorna o EDM que está sendo usado na ação atual.
    /// </summary>
    /// <returns></returns>
    [Ignore]
    public MID6601 GetEDM()
    {
      // Reading ObjectContext makes the base class call CreateObjectContext the first time, so
      // this call can itself create the context.
      return this.ObjectContext;
    }

    /// <summary>
    /// Adiciona alterações de entidades ao ChangeSet atual.
    /// CATENTION: Esse método deve ser usado apenas pelos testes!
    /// </summary>
    [Ignore]
    public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
      // Only records the change on the context. Nothing is written until SaveCustomChanges or a
      // later Submit saves it.
      changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
    }

    /// <summary>
    /// Método realiza a inserção, alteração, exclusão de uma entidade.
    /// CATENTION: Esse método deve ser usado apenas pelos testes!
    /// </summary>
    /// <param name="changedEntity">Entidade alterada.</param>
    /// <param name="originalEntity">Entidade original.</param>
    /// <param name="operation">Operação efetuada.</param>
    [Ignore]
    public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
      // The ChangeOperation is mapped to DomainOperation by member name with a case-sensitive
      // Enum.Parse, so a name that DomainOperation lacks throws ArgumentException. The single
      // entry gets id 0.
      ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString(), false)) };
      // Initialize must come before Submit so the base service has its context; the _isInitialized
      // guard ignores repeat calls.
      this.Initialize(context);
      this.Submit(new ChangeSet(changeSetEntries));
    }

    /// <summary>
    /// Método realiza a inserção, alteração, exclusão de uma entidade.
    /// CATENTION: Esse método deve ser usado apenas pelos testes!
    /// </summary>
    /// <param name="context">Contexto do serviço.</param>
    /// <param name="entityChanges">Alterações efetuadas nas entidades.</param>
    [Ignore]
    public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
    {
      // An empty list returns before Initialize, so nothing is initialized or submitted.
      if (entityChanges.Count == 0)
        return;

      List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

      // Each entry id is its list index, so three changes become ids 0, 1 and 2, which keeps ids
      // unique within the change set.
      for (int i = 0; i < entityChanges.Count; i++)
        changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString(), false)));

      this.Initialize(context);
      this.Submit(new ChangeSet(changeSetEntries));
    }

    /// <summary>
    /// Salva as alterações que foram feitas em uma entidade. 
    ///   
    /// OBS: Método criado para caso seja necessário salvar as alterações no
    /// EDM antes chamar o método custom do service.
    /// 
    /// Esse método deve ser usados apenas quando for necessário
    /// </summary>
    [Ignore]
    public void SaveCustomChanges()
    {
      // Saves straight through the context, outside the TransactionScope that PersistChangeSet
      // opens. AcceptAllChangesAfterSave resets tracked entities to unchanged, so a later save
      // does not write them again.
      this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
    }

    #endregion

     /// <summary>
     /// Returning false here makes Submit return false before the base pipeline or any save runs.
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

    /// <summary>
    /// Whatever this returns replaces the incoming change set for the rest of Submit and is what
    /// GetChangeSet reports.
    /// </summary>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        return changeSet;
    }

    public override bool Submit(ChangeSet changeSet)
    {
      // Remains false when the validating hook rejects the change set.
      bool success = false;

      try
      {
        this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

        if (!OnValidatingChanges(changeSet))
          return false;

        OnSavingChanges(changeSet);
        // The base pipeline validates, authorizes and dispatches to the insert, update and delete
        // methods, then calls PersistChangeSet, which is where transactionScope gets set.
        success = base.Submit(changeSet);

        // A null transactionScope means PersistChangeSet never ran, so no keys are refreshed and
        // nothing is completed. The HasError check keeps a change set with failed entries from
        // being committed.
        if (!changeSet.HasError && !this.transactionScope.IsNull())
        {
          object originalKey = null;
          object tempKey = null;
          string ojctKeyProperty = string.Empty;

          foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
          {
            if (this._controlKeyMapping)
            {
              // Only the first key property is tracked, so for a composite key the other parts do
              // not appear in the mapping.
              ojctKeyProperty = item.Entity.GetType().GetKeyProperties().First();
              // Read before RefreshKeys so it holds the value the client sent, which for a new row
              // is the temporary key.
              tempKey = item.Entity.GetPropertyValue(ojctKeyProperty);
            }

            // Only inserted entities that derive from Data.Entity get their keys refreshed. For
            // updates and deletes, the values read before and after are equal.
            if (item.Entity is Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
              ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

            if (this._controlKeyMapping)
            {
              // For example, an inserted row sent with key -1 that RefreshKeys sets to 42 yields
              // TempValue -1 and RealValue 42, tagged with the entity's full type name.
              originalKey = item.Entity.GetPropertyValue(ojctKeyProperty);

              this._keyMappings.Add(new Data.DataKeyMapping()
                                        {
                                          EntityTypeName =
                                            item.Entity.GetType().FullName,
                                          RealValue = originalKey,
                                          TempValue = tempKey
                                        });
            }
          }

          // The transacted hook runs only on the success path, before the commit.
          OnTransactedChanges(changeSet);
          // Complete is reached only on this path. Disposing a TransactionScope that was never
          // completed, as the finally block does after a failure, rolls the transaction back.
          transactionScope.Complete();
        }
      }
      catch (Exception ex)
      {
        // The new DomainException carries the caught exception's message and that exception's
        // inner exception, not the caught exception itself.
        throw new DomainException(ex.Message, ex.InnerException);
      }
      finally
      {
        // Runs on success, failure and early return alike. Clearing the field means the next
        // Submit starts without a leftover scope.
        if (!this.transactionScope.IsNull())
        {
          this.transactionScope.Dispose();
          this.transactionScope = null;
        }
      }
      
      // Reached only when no exception escaped, after the scope has been disposed and the
      // transaction has ended.
      this.OnSavedChanges(changeSet);
      return success;
    }

    private TransactionScope transactionScope;

    protected override bool PersistChangeSet()
    {
      // Required joins an ambient transaction if there is one and otherwise starts a new one at
      // read-committed isolation. The scope stays open after this method returns and is finished
      // by Submit.
      this.transactionScope = new TransactionScope(
                                    TransactionScopeOption.Required,
                                    new TransactionOptions()
                                      {
                                        IsolationLevel = IsolationLevel.ReadCommitted
                                      }
                                  );

      // The hook receives the base service's ChangeSet, which is the change set being persisted,
      // before any entity is written.
      OnTransactingChanges(this.ChangeSet);
      bool changed = base.PersistChangeSet();

      return changed;
    }

    #region queries

    /// <summary>
    /// Retorna lista de itens do tipo LookUpCadastroEmissor em formato Json.
    /// </summary>
    /// <returns>string em formato Json com os itens.</returns>
    [Query(HasSideEffects = false)]
    public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
    {
      // The All variants pass three empty strings, so no field filter is added and only the
      // economic-group filter applies, if there is one. The Json and non-Json variants differ only
      // in the HasSideEffects flag.
      return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Retorna lista de itens do tipo LookUpCadastroEmissor.
    /// </summary>
    /// <returns>Lista de itens.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
    {
      return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Retorna a lista de entidades filtradas a partir do EntitySearch.
    /// </summary>
    /// <param name="serializedEntitySearch">Entity search serializado.</param>
    /// <returns>Lista de itens.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
    {
      // Passes only the serialized search, so the search's own expressions and economic groups
      // decide the filter.
      return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo LookUpCadastroEmissor que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="propertyName">Nome da propriedade.</param>
    /// <param name="serializedPropertyValue">Valor da propriedade.</param>
    /// <returns>Lista de entidades do tipo LookUpCadastroEmissor que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = false)]
    public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
    {
      return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo LookUpCadastroEmissor que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="propertyName">Nome da propriedade.</param>
    /// <param name="serializedPropertyValue">Valor da propriedade.</param>
    /// <param name="serializedEntitySearch">Entity search serializado.</param>
    /// <returns>Lista de entidades do tipo LookUpCadastroEmissor que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
      // A missing search starts fresh with EdmEntityName MID_CADASTRO, while a supplied one keeps
      // its own expressions. EntityName is overwritten in either case.
      EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
      entitySearch.EntityName = "LookUpCadastroEmissor";

      // A value is deserialized only when both the property name and the serialized value are
      // non-empty; otherwise no field condition is added.
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

      if (!propertyValue.IsNullOrEmpty())
      {
        // When the search already has expressions, an "&&" condition joins the new one so it
        // narrows them rather than replacing them.
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Condition", Value = "&&" });

        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Field", Value = propertyName });
        // A string containing % selects Like and any other value selects ==. For example, CnpjCpf
        // with "123%" adds Field CnpjCpf, Operator Like and Value "123%".
        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Operator", Value = ((propertyValue != null) && (propertyValue is string) && (((string)propertyValue).Contains("%")) ? "Like" : "==") });
        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Value", Value = propertyValue });
      }
      string filter = string.Empty;
      List<ObjectParameter> filterParameters = new List<ObjectParameter>();

      if (entitySearch.Expressions.Count > 0)
      {
        var entitySearchList = new List<EntitySearch>();
        entitySearchList.Add(entitySearch);
        // Field names are mapped against LookUpCadastroEmissor before the filter text and its
        // ObjectParameter list are produced.
        var validEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCadastroEmissor), onlyEntity: true);
        validEntitySearch.GetEntityQueryExpression(ref filter, filterParameters);
      }

      // Returns "true" when no group restriction applies, and in that case the filter is left as
      // it is.
      string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(context: this.ObjectContext, entitySetName: "MID_CADASTRO", economicGroupPath: "it.TBC_GRUPO_ECONOMICO", economicGroups: entitySearch != null ? entitySearch.EconomicGroups : "");
      if (economicGroupFilter != "true")
      {
        // A field filter F and a group filter G become "(F) And G"; an empty F leaves just G.
        filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
      }


      // Where needs a predicate, so an empty filter becomes "true" and the query returns every
      // row.
      if (filter.IsNullOrEmpty())
        filter = "true";

      // The query is returned without running. The string-based Where takes the filter and its
      // parameters, and the projection reads CNPJ_CPF and RAZAO_SOCIAL_NOME_COMPLETO through the
      // CADASTRO navigation.
      var entityQuery = from entity in this.ObjectContext.MID_CADASTRO.Where(filter, filterParameters.ToArray())
                        let entityAl1 = entity.CADASTRO
                        select new LookUpCadastroEmissor() { CnpjCpf = entityAl1.CNPJ_CPF, IdCadastro = entity.ID_CADASTRO, RazaoSocialNomeCompleto = entityAl1.RAZAO_SOCIAL_NOME_COMPLETO };

      return entityQuery;
    }

    /// <summary>
    /// Retorna lista de itens do tipo LookUpTbcGrupoEconomico em formato Json.
    /// </summary>
    /// <returns>string em formato Json com os itens.</returns>
    [Query(HasSideEffects = false)]
    public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
    {
      return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Retorna lista de itens do tipo LookUpTbcGrupoEconomico.
    /// </summary>
    /// <returns>Lista de itens.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
    {
      return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Retorna a lista de entidades filtradas a partir do EntitySearch.
    /// </summary>
    /// <param name="serializedEntitySearch">Entity search serializado.</param>
    /// <returns>Lista de itens.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
    {
      return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo LookUpTbcGrupoEconomico que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="propertyName">Nome da propriedade.</param>
    /// <param name="serializedPropertyValue">Valor da propriedade.</param>
    /// <returns>Lista de entidades do tipo LookUpTbcGrupoEconomico que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = false)]
    public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
    {
      return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo LookUpTbcGrupoEconomico que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="propertyName">Nome da propriedade.</param>
    /// <param name="serializedPropertyValue">Valor da propriedade.</param>
    /// <param name="serializedEntitySearch">Entity search serializado.</param>
    /// <returns>Lista de entidades do tipo LookUpTbcGrupoEconomico que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = true)]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
      // Built the same way as the LookUpCadastroEmissor query; only the entity set, the target
      // type and the economic-group path differ.
      EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
      entitySearch.EntityName = "LookUpTbcGrupoEconomico";

      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

      if (!propertyValue.IsNullOrEmpty())
      {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Condition", Value = "&&" });

        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Field", Value = propertyName });
        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Operator", Value = ((propertyValue != null) && (propertyValue is string) && (((string)propertyValue).Contains("%")) ? "Like" : "==") });
        entitySearch.Expressions.Add(new EntitySearchExpression() { Name = "Value", Value = propertyValue });
      }
      string filter = string.Empty;
      List<ObjectParameter> filterParameters = new List<ObjectParameter>();

      if (entitySearch.Expressions.Count > 0)
      {
        var entitySearchList = new List<EntitySearch>();
        entitySearchList.Add(entitySearch);
        var validEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), onlyEntity: true);
        validEntitySearch.GetEntityQueryExpression(ref filter, filterParameters);
      }

      // The path "it" applies the group restriction to the row itself, because these rows are the
      // economic groups.
      string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(context: this.ObjectContext, entitySetName: "TBC_GRUPO_ECONOMICO", economicGroupPath: "it", economicGroups: entitySearch != null ? entitySearch.EconomicGroups : "");
      if (economicGroupFilter != "true")
      {
        filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
      }


      if (filter.IsNullOrEmpty())
        filter = "true";

      // Projects only the description and id, again leaving the query unexecuted for the caller to
      // page or filter.
      var entityQuery = from entity in this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(filter, filterParameters.ToArray())
                        select new LookUpTbcGrupoEconomico() { DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, IdGpecon = entity.ID_GPECON };

      return entityQuery;
    }

    [Invoke(HasSideEffects = false)]
    public string GetJsonMetaData(string entityName)
    {
      // Returns the same text as GetMetaData; only the Invoke attribute's flag differs.
      return GetMetaData(entityName);
    }

    [Invoke(HasSideEffects = true)]
    public string GetMetaData(string entityName)
    {
      List<BeltaroEntityReferenceInfo> entityReferenceInfo = new List<BeltaroEntityReferenceInfo>();

      // Only this exact fully qualified name produces an entry; any other name returns a
      // serialized empty list.
      if (entityName.InList("Beltaro.MID6601.BO.MidDownloadDS.MidDownload"))
      {
        // The clear, query and counting method names tell the client which service methods to call
        // for this entity. Properties are read by reflection from the type looked up by name.
        entityReferenceInfo.Add(
            new BeltaroEntityReferenceInfo()
            {
              ClassName = "MidDownload",
              NameSpace = "Beltaro.MID6601.BO.MidDownloadDS",
              ParentClassName = null,
              DisplayName = "MidDownload",
              ClearMethodName = "ClearMidDownload",
              QueryMethodName = "GetPagedMidDownload",
              CountingMethodName = "GetMidDownloadCounting",
              Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.MID6601.BO.MidDownloadDS.MidDownload"), false)

            });
      }
      return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfo);
    }

    #region MidDownload

    /// <summary>
    /// Faz a limpeza do objeto selecionado em formato JSON.
    /// </summary>
    /// <returns></returns>
    [Query(HasSideEffects = false)]
    public IEnumerable<MidDownload> ClearJsonMidDownload() 
    {
      return this.ClearMidDownload();
    }

    /// <summary>
    /// Faz a limpeza do objeto selecionado.
    /// </summary>
    /// <returns></returns>
    [Query(HasSideEffects = true)]
		public IEnumerable<MidDownload> ClearMidDownload()
		{
      // Always returns one default-constructed MidDownload, which gives the client a blank record.
      return new List<MidDownload>() { new MidDownload() };
		}

    /// <summary>
    /// Retorna a lista de entidades do tipo MidDownload.
    /// </summary>
    /// <returns>Lista de entidades do tipo MidDownload.</returns>
    [Query(HasSideEffects = false)]
    [MidDownloadQueryCustomAuthorization]
    [MidDownloadQueryCustomAuthorizationAuto]
		public IQueryable<MidDownload> GetJsonMidDownload()
    {
      // The Json wrappers carry the same custom authorization attributes as their targets and
      // differ only in the Query attribute's flag.
      return this.GetMidDownload();
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo MidDownload.
    /// </summary>
    /// <returns>Lista de entidades do tipo MidDownload.</returns>
    [Query(HasSideEffects = false)]
    [MidDownloadQueryCustomAuthorization]
    [MidDownloadQueryCustomAuthorizationAuto]
    public IQueryable<MidDownload> GetJsonMidDownloadNoAssociations()
    {
      return this.GetMidDownloadNoAssociations();
    }

    /// <summary>
    /// Inclui um range de criterios de filtro do entityset MID_CADASTRO
    /// </summary>
    /// <param name="entitySearchId">GUID identificando o range de registros</param>
    /// <param name="searchDefinition">Criterios de filtro do conteudo</param>
    [Invoke(HasSideEffects = true)]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
      // The GUID string is the cache key. A later call to GetMidDownloadByEntitySearchId with the
      // same GUID reads this definition back, and RemoveEntitySearchId drops it.
      WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }

    /// <summary>
    /// Remove os criterios de filtro do range definido no parametro
    /// </summary>
    /// <param name="entitySearchId">GUID identificando o range de registros</param>
    [Invoke(HasSideEffects = true)]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
      WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }

    [Query(HasSideEffects = true)]
    public IQueryable<MidDownload> GetMidDownloadByEntitySearchId(Guid entitySearchId)
    {
      // The "as string" cast yields null when the entry is missing or is not a string, and that
      // null is passed on as the serialized search.
      string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
      return this.GetMidDownloadByEntitySearch(serializedSearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<MidDownload> GetMidDownloadByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
      return this.GetMidDownloadByEntitySearchNoAssociations(serializedSearch);
    }


    [Ignore]
    public IEnumerable<MidDownload> GetMidDownloadByExample(MidDownload entity)
    {
      // The example entity's property values become search expressions. These are serialized so
      // that the same entry point that handles client searches can run them.
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetMidDownloadByEntitySearch(serializedEntitySearch);
    }

    [Ignore]
    public IEnumerable<MidDownload> GetMidDownloadByExampleNoAssociations(MidDownload entity)
    {
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetMidDownloadByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="serializedEntitySearch">Entity search serializado</param>
    /// <returns>Lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = false)]
    [MidDownloadQueryCustomAuthorization]
    [MidDownloadQueryCustomAuthorizationAuto]
    public IQueryable<MidDownload> GetJsonMidDownloadByEntitySearch(string serializedEntitySearch)
    {
      return this.GetMidDownloadByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Retorna a lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="serializedEntitySearch">Entity search serializado</param>
    /// <returns>Lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = false)]
    [MidDownloadQueryCustomAuthorization]
    [MidDownloadQueryCustomAuthorizationAuto]
    public IQueryable<MidDownload> GetJsonMidDownloadByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      return this.GetMidDownloadByEntitySearchNoAssociations(serializedEntitySearch);
    }

    //---------------------------------------------------------------------------------------
    // Ajuste de filtro para o campo EnderecoDownload - CITA0145437-5642
    //---------------------------------------------------------------------------------------
    [Ignore]
    private void SetMidDownloadBusinessFilter(ref IQueryable<MidDownload> query, List<EntitySearch> entitySearchList)
    {
      // Scans only searches named MidDownload, and within them each Field expression naming
      // EnderecoDownload or "''".
      if (entitySearchList.Count > 0)
      {
        foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidDownload"))
        {
          foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "EnderecoDownload" || e.Value.ToString() == "''")))
          {
            // IndexOf locates the field so its Operator and Value neighbours can be read by
            // position.
            int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
            // The field must be followed by its Operator and Value expressions in that order. A
            // field too near the end of the list, or out of order, is skipped.
            if ((index + 2 < entitySearch.Expressions.Count) &&
                (entitySearch.Expressions[index + 1].Name == "Operator") &&
                (entitySearch.Expressions[index + 2].Name == "Value"))
            {
              string opType = entitySearch.Expressions[index + 1].Value.ToString();
              object opValue = entitySearch.Expressions[index + 2].Value;
              // A null or empty value adds no condition.
              if (!opValue.IsNullOrEmpty())
              {
                if (opType == "Like")
                {
                  // Adjust search operator and value
                  string newValue = opValue.ToString();
                  // Like patterns become string methods, and every % is removed. For example,
                  // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc", and both "abc%"
                  // and "a%bc" become StartsWith "abc".
                  if (newValue.Right(1) == "%" &&
                      newValue.Left(1) == "%")
                  {
                    newValue = newValue.Replace("%", "");
                    opType = "Contains";
                  }
                  else if (newValue.Left(1) == "%")
                  {
                    newValue = newValue.Replace("%", "");
                    opType = "EndsWith";
                  }
                  else
                  {
                    newValue = newValue.Replace("%", "");
                    opType = "StartsWith";
                  }
                  opValue = newValue;
                }

                // Declared inside the loop, so each Where lambda captures its own value and not
                // the one from the last iteration.
                string tmpEnderecoDownload;

                // Each match adds another Where through the ref parameter, so several
                // EnderecoDownload conditions are combined with AND on the caller's query. Any
                // other operator adds nothing.
                switch (opType)
                {
                  case "==":
                    tmpEnderecoDownload = (string)opValue;
                    query = query.Where(r => (r.EnderecoDownload == tmpEnderecoDownload));

                    continue;
                  case "!=":
                    tmpEnderecoDownload = (string)opValue;
                    query = query.Where(r => (r.EnderecoDownload != tmpEnderecoDownload));

                    continue;
                  case "Contains":
                    tmpEnderecoDownload = (string)opValue;
                    query = query.Where(r => (r.EnderecoDownload.Contains(tmpEnderecoDownload)));

                    continue;
                  case "StartsWith":
                    tmpEnderecoDownload = (string)opValue;
                    query = query.Where(r => (r.EnderecoDownload.StartsWith(tmpEnderecoDownload)));

                    continue;
                  case "EndsWith":
                    tmpEnderecoDownload = (string)opValue;
                    query = query.Where(r => (r.EnderecoDownload.EndsWith(tmpEnderecoDownload)));

                    continue;
                  default:
                    continue;
                }

              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Retorna a lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.
    /// </summary>
    /// <param name="serializedEntitySearch">Valor da propriedade serializado em JSON</param>
    /// <param name="skip">Número de linhas que serão omitidas.</param>
    /// <param name="take">Número de linhas que serão retornadas.</param>
    /// <returns>Lista de entidades do tipo MidDownload que atende aos critérios de pesquisa.</returns>
    [Query(HasSideEffects = false)]
    [MidDownloadQueryCustomAuthorization]
    [MidDownloadQueryCustomAuthorizationAuto]
    public IQueryable<MidDownload> GetJsonPagedMidDownload(string serializedEntitySearch, int skip, int take)
    {
      return this.GetPagedMidDownload(serializedEntitySearch, skip, take);
    }

    /// <summary>
    /// Método verifica autorização antes de alterar uma entidade do tipo MidDownload.
    /// </summary>
    /// <param name="entity">Entidade que será alterada.</param>
		[Update]
		[MidDownloadUpdateCustomAuthorizationAuto]
    [MidDownloadUpdateCustomAuthorization]
    public void UpdateMidDownload(MidDownload entity)
    {
        // When IsSecure is true, this whole check is skipped.
        if (!IsSecure)
        {
            // When the framework runs this method as the UpdateMidDownload operation, it evaluates
            // the method's authorization attributes itself. The auto attribute is therefore run by
            // hand only for direct calls or calls made under another operation's name.
            if (base.AuthorizationContext == null ||
                base.ServiceContext == null ||
                base.ServiceContext.Operation == null ||
                base.ServiceContext.Operation.Name != "UpdateMidDownload")
            {
                MidDownloadUpdateCustomAuthorizationAutoAttribute authoAttribute = new MidDownloadUpdateCustomAuthorizationAutoAttribute();
                var authorizationResult = authoAttribute.Authorize(this);
                // Any result other than Allowed stops the update before the context is touched,
                // and its error message becomes the DomainException text.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
        }

      // Passing null as the original applies the entity as an update without original values.
      entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
    }

    /// <summary>
    /// Método verifica autorização antes de inserir uma entidade do tipo MidDownload.
    /// </summary>
    /// <param name="entity">Entidade que será inserida.</param>
		[Insert]
    [MidDownloadInsertCustomAuthorization]
		[MidDownloadInsertCustomAuthorizationAuto]
    public void InsertMidDownload(MidDownload entity)
    {
        // Same bypass and manual authorization as the update path, matched against the
        // InsertMidDownload operation name.
        if (!IsSecure)
        {
            if (base.AuthorizationContext == null ||
                base.ServiceContext == null ||
                base.ServiceContext.Operation == null ||
                base.ServiceContext.Operation.Name != "InsertMidDownload")
            {
                MidDownloadInsertCustomAuthorizationAutoAttribute authoAttribute = new MidDownloadInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = authoAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
        }

      // The entity is only attached to the context as an insert; Submit's PersistChangeSet writes
      // it later.
      entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
    }

    /// <summary>
    /// Método verifica autorização antes de excluir uma entidade do tipo MidDownload.
    /// </summary>
    /// <param name="entity">Entidade que será excluída.</param>
		[Delete]
    [MidDownloadDeleteCustomAuthorizationAuto]
    [MidDownloadDeleteCustomAuthorization]
		public void DeleteMidDownload(MidDownload entity)
    {
        // Same bypass and manual authorization as the update path, matched against the
        // DeleteMidDownload operation name.
        if (!IsSecure)
        {
            if (base.AuthorizationContext == null ||
                base.ServiceContext == null ||
                base.ServiceContext.Operation == null ||
                base.ServiceContext.Operation.Name != "DeleteMidDownload")
            {
                MidDownloadDeleteCustomAuthorizationAutoAttribute authoAttribute = new MidDownloadDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = authoAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
        }

      // Marks the entity for deletion in the context; the row is removed when the change set is
      // persisted.
      entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
    }

    [Invoke(HasSideEffects = true)]
    public bool Reagendar(int idDownload, string email)
    {
      bool success = false;

      // The rules object is disposed when the using block ends, even if loading or saving throws.
      using (Beltaro.MID6601.BO.Classes.MidNotaDownloadXmlRules rules = new Beltaro.MID6601.BO.Classes.MidNotaDownloadXmlRules())
      {
        MidDownload midDownload = rules.GetMidDownloadDados(idDownload, true);
        // Sets the status to the PENDENTE domain value, converted to a byte.
        midDownload.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.PENDENTE.Value);
        // A null Obs concatenates as empty text, so the note then starts with the line break
        // followed by the local time in dd/MM/yyyy HH:mm:ss format.
        midDownload.Obs = midDownload.Obs + "\r\nReagendamento em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        midDownload.EmailSolicitante = email;
        rules.UpdateMidDownload(midDownload, true);
        // success is set only after UpdateMidDownload returns. Any exception propagates instead,
        // so this method never returns false.
        success = true;
      }

      return success;
    }
    #endregion MidDownload
    #endregion
}
}
