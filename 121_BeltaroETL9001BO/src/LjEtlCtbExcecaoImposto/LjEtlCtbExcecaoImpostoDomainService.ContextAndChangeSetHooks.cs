/*
 * Exposes one entity-framework domain service over the POS9531 context for CtbExcecaoImposto rows.
 * A min/max query reports the range of exception IDs that pass a caller filter and a product rule.
 * Public entry points turn entity changes into a ChangeSet and pass it to Submit. SaveEntities
 * also raises _controlKeyMapping for the length of that Submit call. Initialize installs an
 * authorization context built on LjEtlCtbExcecaoImpostoServiceProvider, which hands this service
 * back. The object context is created once and then reused.
 */
#region [ using ] 
using System;
using System.Xml.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.Classes;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
#endregion

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
  [EnableClientAccess()]
  [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
  [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization()]
  public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
  {
    #region [ Queries ] 
#region [ GetCtbExcecaoImpostoMaxMinId ]

    [Invoke(HasSideEffects = true)]
    [CtbExcecaoImpostoQueryCustomAuthorization()]
    [CtbExcecaoImpostoQueryCustomAuthorizationAuto()]
    public ResultMaxMinValue GetCtbExcecaoImpostoMaxMinId(string serializedEntitySearch)
    {
      // A null or empty string gives an empty search list, so no filter is applied.
      List<EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() :
                 SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

      string filterBlock = String.Empty;
      List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
      List<EntitySearch> lEntitySearchFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImposto),true);
      // Builds an Entity SQL predicate over the alias "it" and adds its ObjectParameters; when no
      // condition comes out, "true" stands in so that Where still gets a valid predicate.
      ObjectContextExtensions.GetEntityQueryExpression(lEntitySearchFilterKey, ref filterBlock, listObjectParameter, "", "it", 0);
      if (String.IsNullOrEmpty(filterBlock)) filterBlock = "true";  
      
      // A row passes if it has no PRODUTO, or if a matching product is sent to retail stores, is
      // not excluded from ETL, and has status 3 or is inactive. Grouping on the constant 1 puts
      // every passing ID into one group, so Min and Max come from a single query. For example,
      // passing IDs 5, 9 and 12 give MinValue 5 and MaxValue 12.
      var result = ObjectContext.CTB_EXCECAO_IMPOSTO.Where(filterBlock, listObjectParameter.ToArray()).Select(entity => new { entity, produtos = ObjectContext.PRODUTOS.Where(qr => qr.ENVIA_LOJA_VAREJO && qr.NAO_ENVIA_ETL == false && (qr.TIPO_STATUS_PRODUTO == (int?)(3) || qr.INATIVO) && qr.PRODUTO == entity.PRODUTO) }).
           Where(item => item.entity.PRODUTO == null || item.produtos.Any()).
            Select(item => item.entity.ID_EXCECAO_IMPOSTO).
             GroupBy(entity => 1).Select(g => new ResultMaxMinValue
             {
               MinValue = g.Min(t => t),
               MaxValue = g.Max(t => t)
             }).ToList();

      // With no passing rows there is no group, so the result is 0/0.
      if (result.Any()) return result.FirstOrDefault();
      return new ResultMaxMinValue { MinValue = 0, MaxValue = 0 };
    }

#endregion  
    #endregion
    #region [ Construtores ]

    public LjEtlCtbExcecaoImpostoDomainService()
      : this("",null,null)
    {
    }

    public LjEtlCtbExcecaoImpostoDomainService(string connectionString)
      : this(connectionString,null,null)
    {
    }

    public LjEtlCtbExcecaoImpostoDomainService(Dictionary<String, String> headers)
      : this("",null,headers)
    {
    }

    public LjEtlCtbExcecaoImpostoDomainService(POS9531 dataContext, Dictionary<String, String> headers)
      : this("", dataContext, headers)
    {
    }

    #endregion
    #region [ Atributos ]

    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    #endregion
    #region [ Interface ]
    public Boolean IsSecure { get; set; }
    public Dictionary<string, string> Headers { get; set; }

    #endregion
    #region [ Métodos ]

    /// <summary>
    /// Only stores its arguments. Shorter constructors pass "" and null, which makes
    /// CreateObjectContext build its own context.
    /// </summary>
    public LjEtlCtbExcecaoImpostoDomainService(string connectionString, POS9531 dataContext, Dictionary<String, String> headers)
    {
      this.connectionString = connectionString;
      this.dataContext = dataContext;
      this.Headers = headers;
    }

    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
      // An empty list returns null, not an empty list.
      if (changeSetEntries.Count == 0) return null;
      this._keyMappings.Clear();
      this._controlKeyMapping = true;
      // The returned list is the service's own _keyMappings instance, and the next call clears it.
      this.Submit(new ChangeSet(changeSetEntries));
      this._controlKeyMapping = false;
      return this._keyMappings;
    }

    public override void Initialize(DomainServiceContext context)
    {
      // The guard turns repeat calls into no-ops, so each SubmitData can call Initialize before it
      // submits.
      if (!this._isInitialized)
      {
        base.Initialize(context);
        this.AuthorizationContext = new AuthorizationContext(new LjEtlCtbExcecaoImpostoServiceProvider(this));
        this._isInitialized = true;
      }
    }

    protected override POS9531 CreateObjectContext()
    {
      // A context passed to the constructor is reused as given. Otherwise one is built once from
      // the connection string and headers, with the largest possible command timeout.
      if (this.dataContext == null)
      {
        this.dataContext = new ExtendedPOS9531(this.connectionString,this.Headers);
        this.dataContext.CommandTimeout = int.MaxValue;
        this.dataContext.RefreshMetadata();
      }
      return this.dataContext;
    }

    [Ignore]
    public ChangeSet GetChangeSet()
    {
      return this.currentChangeSet;
    }

    [Ignore]
    public POS9531 GetEDM()
    {
      return this.ObjectContext;
    }

    [Ignore]
    public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
      changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
      ChangeSetEntry[] entries = new ChangeSetEntry[] { 
        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
      this.Initialize(context);
      this.Submit(new ChangeSet(entries));
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
    {
      if (entityChanges.Count == 0) return;

      List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
      // Each entry's id is its index in the list.
      for (int i = 0; i < entityChanges.Count; i++)
        entries.Add(new ChangeSetEntry(i,
          entityChanges[i].Entity, entityChanges[i].Original,
          (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

      this.Initialize(context);
      this.Submit(new ChangeSet(entries));
    }

    [Ignore]
    public void SaveCustomChanges()
    {
      ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
    }

    private bool OnValidatingChanges(ChangeSet changeSet)
    { 
      // Accepts every change set unconditionally.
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
      bool adjustHappened = false;
      // The exact runtime type name must match, so subclasses of CtbExcecaoImposto are skipped.
      // Entries that already carry association data are skipped too.
      List<ChangeSetEntry> entriesToAdjust = changeSet.ChangeSetEntries.Where(e => e.Entity is CtbExcecaoImposto && e.Entity.GetType().Name == "CtbExcecaoImposto" && e.Associations == null && e.OriginalAssociations == null).ToList();
      foreach (ChangeSetEntry changeSetEntry in entriesToAdjust)
      {
        if(((CtbExcecaoImposto)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
        adjustHappened = true;
      }

      if (adjustHappened)
      {
        // If any entity reports an adjustment, a new ChangeSet is built from the entries.
        changeSet = new ChangeSet(changeSet.ChangeSetEntries);
      }
      return changeSet;
    }

    #endregion
  }
}
