/*
 * Defines a server-side entity for a process-to-server record that has four child collections,
 * Cadastro, Agenda, Estado and Gpcon, each linked to the parent by IdProcessoServidor. FillDetails
 * fills those collections by querying the domain service and keeping only rows with this record's
 * key. During a save, AdjustHierarchyForSaving links child change-set entries that arrived without
 * association data to this parent by their index in the change set. OnSavingContextChanges gives
 * inserted rows keys above the stored maximum, and OnSavingChanges runs the rule class on inserts
 * and updates. CreateMetaDataMaps maps properties to columns of MID_PROCESSO_SERVIDOR, while the
 * VisualStateRule members hold UI state that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Web;

using Beltaro;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;

#region Namespace

namespace Beltaro.MID6601.BO.MidProcessoServidorDS {
  #region Classe

  /// <summary>
  /// Classe Entidade para MID6601.
  /// </summary>
  [Serializable]
  [BeltaroPublicationView(PrimaryKeys = "MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
  [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidProcessoServidor,MidProcessoServidor.MidProcessoServidorCadastro,MidProcessoServidor.MidProcessoServidorAgenda,MidProcessoServidor.MidProcessoServidorEstado,MidProcessoServidor.MidProcessoServidorGpcon];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidor];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR:IdProcessoServidor|MID_PROCESSO:IdProcesso|MID_PRODUTO:IdProduto|MID_SERVIDOR:IdServidor];SubQueryInfo[];EdmEntityName[MID_PROCESSO_SERVIDOR];EdmParentEntityName[];IsIQueryable[true]")]
  [DataContract(Name = "MidProcessoServidor", IsReference = false)]
  public class MidProcessoServidor : Entity {
    #region Membros

    /// <summary>
    /// These are the backing fields for the data-member properties further down. Per their EdmKey
    /// attributes, DescrProcesso, DescrProduto, LxTipoServidor and Servidor come from the related
    /// process, product and server rows, and CreateMetaDataMaps gives none of them a column map.
    /// </summary>
    private string _DescrProcesso;
    private string _DescrProcessoServidor;
    private string _DescrProduto;
    /// <summary>
    /// IdProcesso and IdServidor are non-nullable ints, so a new instance holds 0 in both until
    /// they are assigned.
    /// </summary>
    private int _IdProcesso;
    /// <summary>
    /// This is the primary key field. OnAfterAdd gives it a provisional random value, and
    /// OnSavingContextChanges overwrites it for inserted rows.
    /// </summary>
    private int _IdProcessoServidor;
    /// <summary>
    /// IdProduto and IdUrl are nullable, so on a new instance they start as null rather than 0.
    /// </summary>
    private Nullable<int> _IdProduto;
    private int _IdServidor;
    private Nullable<short> _IdUrl;
    /// <summary>
    /// Both flags start as false on a new instance, because bool fields default to false.
    /// </summary>
    private bool _Inativo;
    private bool _IndicaProcessoParado;
    private Nullable<int> _IntervaloProc;
    private Nullable<byte> _LxTipoServidor;
    private string _Servidor;
    /// <summary>
    /// This field backs TemporaryIdProcessoServidor. Its getter seeds it from _IdProcessoServidor
    /// when the IsNullOrEmpty extension reports it as empty.
    /// </summary>
    private int _TemporaryIdProcessoServidor;
    /// <summary>
    /// These are the child collections. Their property getters replace null with an empty List, so
    /// AdjustHierarchyForSaving can call Count() on them without checking for null first.
    /// </summary>
    private IEnumerable<MidProcessoServidorAgenda> _MidProcessoServidorAgendaList;
    private IEnumerable<MidProcessoServidorCadastro> _MidProcessoServidorCadastroList;
    private IEnumerable<MidProcessoServidorEstado> _MidProcessoServidorEstadoList;
    private IEnumerable<MidProcessoServidorGpcon> _MidProcessoServidorGpconList;
    /// <summary>
    /// There is one rule per scalar property, used only by the UI. The matching properties carry
    /// XmlIgnore and IgnoreDataMember, so none of these rules travel with the entity when it is
    /// serialized.
    /// </summary>
    private VisualStateRule _DescrProcessoStateRule;
    private VisualStateRule _DescrProcessoServidorStateRule;
    private VisualStateRule _DescrProdutoStateRule;
    private VisualStateRule _IdProcessoStateRule;
    private VisualStateRule _IdProcessoServidorStateRule;
    private VisualStateRule _IdProdutoStateRule;
    private VisualStateRule _IdServidorStateRule;
    private VisualStateRule _IdUrlStateRule;
    private VisualStateRule _InativoStateRule;
    private VisualStateRule _IndicaProcessoParadoStateRule;
    private VisualStateRule _IntervaloProcStateRule;
    private VisualStateRule _LxTipoServidorStateRule;
    private VisualStateRule _ServidorStateRule;
    /// <summary>
    /// These are the per-child rule holders. Each is created lazily by its getter and exposes an
    /// All rule plus one rule per child column.
    /// </summary>
    private MidProcessoServidorCadastroVisualStateRule _MidProcessoServidorCadastroListStateRule;
    private MidProcessoServidorAgendaVisualStateRule _MidProcessoServidorAgendaListStateRule;
    private MidProcessoServidorEstadoVisualStateRule _MidProcessoServidorEstadoListStateRule;
    private MidProcessoServidorGpconVisualStateRule _MidProcessoServidorGpconListStateRule;

    #endregion

    #region Custom Code
    
    /// <summary>
    /// Fills the four child lists of this record. Every query receives the same serialized search,
    /// which defaults to null and is passed through unchanged. The Where clause on
    /// IdProcessoServidor keeps only rows that belong to this parent. For example, a parent with
    /// key 7 keeps only child rows whose IdProcessoServidor is 7, and gets an empty array when no
    /// row matches.
    /// </summary>
    public virtual void FillDetails(MidProcessoServidorDSDomainService context, string serializedEntitySearch = null) {
      // ToArray runs the query immediately, so the list holds a fixed snapshot and not a deferred
      // query. Each call produces a new array, so the property setter always sees a different
      // reference and raises PropertyChanged.
      MidProcessoServidorCadastroList = context.GetMidProcessoServidorCadastroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdProcessoServidor == this.IdProcessoServidor).ToArray();
      MidProcessoServidorAgendaList = context.GetMidProcessoServidorAgendaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdProcessoServidor == this.IdProcessoServidor).ToArray();
      MidProcessoServidorEstadoList = context.GetMidProcessoServidorEstadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdProcessoServidor == this.IdProcessoServidor).ToArray();
      MidProcessoServidorGpconList = context.GetMidProcessoServidorGpconByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdProcessoServidor == this.IdProcessoServidor).ToArray();
    }
    
    /// <summary>
    /// Links child entries in the change set to this parent when the client sent them without
    /// association data, using four blocks, one per child type. A block acts only if it finds
    /// matching entries and this parent's list for that type is still empty. Children are pointed
    /// at the position of entity in changeSet, so entity is expected to be this parent's own entry.
    /// Returns true if at least one block made links, and false if none did.
    /// </summary>
    public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
      // The result stays false unless one of the four blocks below links children.
      bool result = false;
      // Each of the four blocks reuses this variable and replaces it with a fresh query result.
      List<ChangeSetEntry> childChangeSetEntries = null;

      #region MidProcessoServidorCadastro
      // Picks entries of this child type whose parent reference, Associations and
      // OriginalAssociations are all null and whose IdProcessoServidor equals this parent's key.
      // Matching is by key value alone, so a child that carries a different key, or that already
      // has any association data, is left alone.
      childChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorCadastro && ((MidProcessoServidorCadastro)e.Entity).MidProcessoServidor == null && e.Associations == null && e.OriginalAssociations == null && ((MidProcessoServidorCadastro)e.Entity).IdProcessoServidor == this.IdProcessoServidor).ToList();

      // The empty-list test keeps this block from replacing children the parent already holds. If
      // the parent already lists Cadastro rows, matching loose entries are not linked here.
      if (childChangeSetEntries.Count > 0 && this.MidProcessoServidorCadastroList.Count() == 0) {
        // The list now holds the same child objects that were found in the change set, in
        // change-set order.
        this.MidProcessoServidorCadastroList = childChangeSetEntries.Select(e => (MidProcessoServidorCadastro)e.Entity).ToList();

        // Collects each child's position in changeSet.ChangeSetEntries, because associations refer
        // to entries by that position.
        List<int> childEntityIndexes = new List<int>();
        // Example: if the entries are [parent, childA, childB], entityIndex is 0 and the loop
        // builds childEntityIndexes [1, 2].
        int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
        foreach (ChangeSetEntry childEntry in childChangeSetEntries) {
          // IndexOf finds the child entry by reference in the same list the filter drew it from.
          childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
          ((MidProcessoServidorCadastro)childEntry.Entity).MidProcessoServidor = this;
          // A new dictionary replaces the Associations that the filter required to be null, so no
          // earlier link is lost.
          childEntry.Associations = new Dictionary<string, int[]>();
          // Each child points back to the parent with a one-element array. In the example, childA
          // and childB both get MidProcessoServidor -> [0].
          childEntry.Associations.Add("MidProcessoServidor", new int[] { entityIndex });
        }

        // Set inside the block, so the return value reports that at least one kind of child was
        // linked.
        result = true;

        // The parent's dictionary is created only when missing, so blocks that run later in the
        // same call add to it instead of replacing it.
        if (entity.Associations == null) {
          entity.Associations = new Dictionary<string, int[]>();
        }

        // Records the reverse link under the list's property name; in the example the parent gets
        // MidProcessoServidorCadastroList -> [1, 2]. Each block writes a different key, so the
        // four blocks never collide within one call.
        entity.Associations.Add("MidProcessoServidorCadastroList", childEntityIndexes.ToArray());
      }
      #endregion

      #region MidProcessoServidorAgenda
      // Uses the same filter as the Cadastro block, applied to agenda entries with this parent's
      // key and no association data.
      childChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorAgenda && ((MidProcessoServidorAgenda)e.Entity).MidProcessoServidor == null && e.Associations == null && e.OriginalAssociations == null && ((MidProcessoServidorAgenda)e.Entity).IdProcessoServidor == this.IdProcessoServidor).ToList();

      // Acts only when loose agenda entries exist and the agenda list is still empty.
      if (childChangeSetEntries.Count > 0 && this.MidProcessoServidorAgendaList.Count() == 0) {
        // Replaces the empty list with the found agenda objects, in change-set order.
        this.MidProcessoServidorAgendaList = childChangeSetEntries.Select(e => (MidProcessoServidorAgenda)e.Entity).ToList();

        List<int> childEntityIndexes = new List<int>();
        // The parent index is looked up again and gives the same value as in the earlier block.
        int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
        foreach (ChangeSetEntry childEntry in childChangeSetEntries) {
          // Each agenda entry's position is what the parent's association array will list.
          childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
          ((MidProcessoServidorAgenda)childEntry.Entity).MidProcessoServidor = this;
          childEntry.Associations = new Dictionary<string, int[]>();
          // Every agenda child points back to the parent through the MidProcessoServidor key.
          childEntry.Associations.Add("MidProcessoServidor", new int[] { entityIndex });
        }

        result = true;

        // Reuses the dictionary if the Cadastro block already created it in this call.
        if (entity.Associations == null) {
          entity.Associations = new Dictionary<string, int[]>();
        }

        // The agenda positions are stored under the agenda list's own name, next to any Cadastro
        // key.
        entity.Associations.Add("MidProcessoServidorAgendaList", childEntityIndexes.ToArray());
      }
      #endregion

      #region MidProcessoServidorEstado
      // Uses the same filter again, this time for Estado entries.
      childChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorEstado && ((MidProcessoServidorEstado)e.Entity).MidProcessoServidor == null && e.Associations == null && e.OriginalAssociations == null && ((MidProcessoServidorEstado)e.Entity).IdProcessoServidor == this.IdProcessoServidor).ToList();

      // Leaves an Estado list that already has rows untouched.
      if (childChangeSetEntries.Count > 0 && this.MidProcessoServidorEstadoList.Count() == 0) {
        this.MidProcessoServidorEstadoList = childChangeSetEntries.Select(e => (MidProcessoServidorEstado)e.Entity).ToList();

        List<int> childEntityIndexes = new List<int>();
        // The parent position is recomputed for this block.
        int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
        foreach (ChangeSetEntry childEntry in childChangeSetEntries) {
          childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
          ((MidProcessoServidorEstado)childEntry.Entity).MidProcessoServidor = this;
          childEntry.Associations = new Dictionary<string, int[]>();
          // Links each Estado child back to the parent's position.
          childEntry.Associations.Add("MidProcessoServidor", new int[] { entityIndex });
        }

        result = true;

        // Creates the parent dictionary only if no earlier block has done so.
        if (entity.Associations == null) {
          entity.Associations = new Dictionary<string, int[]>();
        }

        // Stores the Estado positions under MidProcessoServidorEstadoList.
        entity.Associations.Add("MidProcessoServidorEstadoList", childEntityIndexes.ToArray());
      }
      #endregion

      #region MidProcessoServidorGpcon
      // This is the last block and covers Gpcon entries.
      childChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorGpcon && ((MidProcessoServidorGpcon)e.Entity).MidProcessoServidor == null && e.Associations == null && e.OriginalAssociations == null && ((MidProcessoServidorGpcon)e.Entity).IdProcessoServidor == this.IdProcessoServidor).ToList();

      // Skips the block when there are no loose Gpcon entries or the Gpcon list already has rows.
      if (childChangeSetEntries.Count > 0 && this.MidProcessoServidorGpconList.Count() == 0) {
        this.MidProcessoServidorGpconList = childChangeSetEntries.Select(e => (MidProcessoServidorGpcon)e.Entity).ToList();

        List<int> childEntityIndexes = new List<int>();
        int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
        foreach (ChangeSetEntry childEntry in childChangeSetEntries) {
          // Records each Gpcon entry's position for the parent's association array.
          childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
          ((MidProcessoServidorGpcon)childEntry.Entity).MidProcessoServidor = this;
          childEntry.Associations = new Dictionary<string, int[]>();
          // Each Gpcon child points back to the parent's position.
          childEntry.Associations.Add("MidProcessoServidor", new int[] { entityIndex });
        }

        result = true;

        // The dictionary may already exist from any of the three earlier blocks.
        if (entity.Associations == null) {
          entity.Associations = new Dictionary<string, int[]>();
        }

        // Stores the Gpcon positions under MidProcessoServidorGpconList.
        entity.Associations.Add("MidProcessoServidorGpconList", childEntityIndexes.ToArray());
      }
      #endregion

      // True if any block linked children. The caller is not told which child types were linked.
      return result;
    }
    
    /// <summary>
    /// Adds the column map for MID_PROCESSO_SERVIDOR to the base metadata list. It reuses the base
    /// entry for that set, or creates one with CheckExistence false and the EDM type
    /// MID_PROCESSO_SERVIDOR, so the set ends up with one entry. Each map pairs an entity property
    /// (Source) with a column (Target). IsKey marks the primary key, and IsFK marks columns whose
    /// QualifiedEntitySetName names the related set.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps() {
      var result = base.CreateMetaDataMaps();

      // FirstOrDefault returns null when the base list has no entry for this set, and that null
      // triggers the creation below.
      var metaData = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR").FirstOrDefault();
      if (metaData == null) {
        metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_PROCESSO_SERVIDOR), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR" };
        // The new entry is added to the same list that is returned, so callers find it there.
        result.Add(metaData);
      }

      // Columns that belong to the table itself name MID6601.MID_PROCESSO_SERVIDOR as their set
      // and MID_PROCESSO_SERVIDOR as their relation name.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });
      // A foreign-key map names the referenced set and navigation instead; for IdUrl that is
      // MID_URL, with TargetKeyName left empty.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdUrl", Target = "ID_URL", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_URL", RelationPropertyName = "MID_URL" });
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IntervaloProc", Target = "INTERVALO_PROC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });
      // The product, process and server links use the relation names MPRODUTO, MPROCESSO and
      // MSERVIDOR, matching the EdmKey paths of the lookup properties.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MPRODUTO" });
      // This is the only map with IsKey set to true, which agrees with the KeyAttribute on
      // IdProcessoServidor and the PrimaryKeys value on the class.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProcessoServidor", Target = "ID_PROCESSO_SERVIDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProcesso", Target = "ID_PROCESSO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PROCESSO", RelationPropertyName = "MPROCESSO" });
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServidor", Target = "ID_SERVIDOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MSERVIDOR" });
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaProcessoParado", Target = "INDICA_PROCESSO_PARADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });
      // Nine maps are added in all, each appended to PropertiesMap of the found or created entry.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrProcessoServidor", Target = "DESCR_PROCESSO_SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });

      return result;
    }
    #endregion
    /// <summary>
    /// Runs the rule class before a save, for inserts and updates only; deletes pass without any
    /// check here. A new MidProcessoServidorRules object is built on each call, so no rule state
    /// carries over between saves. The context parameter is not read here.
    /// </summary>
    public void OnSavingChanges(MidProcessoServidorDSDomainService context, ChangeOperation changeOperation) {
      // The single | between two bools evaluates both comparisons and is true if either one is,
      // which gives the same result as ||.
      if (changeOperation == ChangeOperation.Insert | changeOperation == ChangeOperation.Update) {
        MidProcessoServidorRules rules = new MidProcessoServidorRules();
        // fvProcesso receives both this entity and the operation, so it can treat inserts and
        // updates differently.
        rules.fvProcesso(this, changeOperation);
      }
    }

    /// <summary>
    /// Hook for the MPROCESSO lookup query. Its body is empty, so searchDefinition comes back
    /// exactly as it was passed in.
    /// </summary>
    public static void OnLookUpingMPROCESSO(ref IQueryable<LookUpMprocesso> searchDefinition, string propertyName, EntitySearch entitySearch) {
    }

    /// <summary>
    /// Gives every inserted entry in the batch a key one above the largest stored key, counting up
    /// in array order. Example: with stored keys up to 41 and two inserts, the first gets 42 and
    /// the second 43. With no stored rows, the first insert gets 1. Updated and deleted entries
    /// keep their keys, and a key set earlier, such as the one from OnAfterAdd, is replaced.
    /// </summary>
    public static void OnSavingContextChanges(MidProcessoServidorDSDomainService context, ChangeSetEntry[] entities) {
      // Starts at 0, so an empty table yields 1 after the increment below.
      int maxId = 0;
      // The Count guard exists because Max over an empty sequence of non-nullable ints throws. As
      // written, the store is queried twice, once for the count and once for the maximum.
      if (context.GetMidProcessoServidor().Count() > 0) {
        maxId = context.GetMidProcessoServidor().Max(f => f.IdProcessoServidor);
      }
      // maxId now holds the first free key.
      maxId++;

      foreach (var entity in entities) {
        var item = entity.Entity as MidProcessoServidor;
        if (entity.Operation == DomainOperation.Insert) {
          // The key is set through the property setter, so validation and the changing and changed
          // events run for every new value.
          item.IdProcessoServidor = maxId;
          // Advancing the counter after each insert means no two inserts in the batch share a key.
          maxId++;
        }
      }
    }

    /// <summary>
    /// Builds the filter applied before the server lookup: LxTipoServidor equal to the byte parsed
    /// from the PROCESSOS domain value. Each expression object supplies one part of the comparison,
    /// as Field, Operator and Value, through the collection initializer. byte.Parse throws if that
    /// value is not an integer between 0 and 255.
    /// </summary>
    public EntitySearch BeforeGetLookUpMservidorQuery() {
      return new EntitySearch {
        Expressions = {
          new EntitySearchExpression("Field", "LxTipoServidor"),
          new EntitySearchExpression("Operator", "=="),
          new EntitySearchExpression("Value", byte.Parse(dmvLxTipoServidor.PROCESSOS.Value))
          }
      };
    }

    /// <summary>
    /// Gives a newly added record a provisional key: the first four bytes of a new Guid read as an
    /// Int32, with the sign bit cleared by &amp; int.MaxValue. The result therefore lies between 0
    /// and int.MaxValue; if the bytes read as -5, the mask gives 2147483643.
    /// AdjustHierarchyForSaving matches children to their parent by this key value.
    /// </summary>
    public void OnAfterAdd() {
      this.IdProcessoServidor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
    }

    /// <summary>
    /// Delete hook with an empty body, so removing a record runs no extra steps here.
    /// </summary>
    public void OnBeforeDelete() {
    }

    /// <summary>
    /// Excluded from both XML and data-contract serialization. The getter always returns null.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public IBusinessContextControl BusinessControl {
      get {
        return null;
      }
    }

    #region Propriedades

    /// <summary>
    /// UI rule for DescrProcesso. Like every StateRule setter below, it stores the value and raises
    /// PropertyChanged with its own name only when the reference changes, so assigning the same
    /// object twice raises nothing.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule DescrProcessoStateRule {
      get {
        return this._DescrProcessoStateRule;
      }
      set {
        if (this._DescrProcessoStateRule != value) {
          this._DescrProcessoStateRule = value;
          this.RaisePropertyChanged("DescrProcessoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for DescrProcessoServidor, the record's own description column.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule DescrProcessoServidorStateRule {
      get {
        return this._DescrProcessoServidorStateRule;
      }
      set {
        if (this._DescrProcessoServidorStateRule != value) {
          this._DescrProcessoServidorStateRule = value;
          this.RaisePropertyChanged("DescrProcessoServidorStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for DescrProduto, the optional product description.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule DescrProdutoStateRule {
      get {
        return this._DescrProdutoStateRule;
      }
      set {
        if (this._DescrProdutoStateRule != value) {
          this._DescrProdutoStateRule = value;
          this.RaisePropertyChanged("DescrProdutoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for IdProcesso. A change notification goes out only when a different rule object is
    /// assigned.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IdProcessoStateRule {
      get {
        return this._IdProcessoStateRule;
      }
      set {
        if (this._IdProcessoStateRule != value) {
          this._IdProcessoStateRule = value;
          this.RaisePropertyChanged("IdProcessoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for the key field. That field's FunctionalPoint string marks it IsEditable[false].
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IdProcessoServidorStateRule {
      get {
        return this._IdProcessoServidorStateRule;
      }
      set {
        if (this._IdProcessoServidorStateRule != value) {
          this._IdProcessoServidorStateRule = value;
          this.RaisePropertyChanged("IdProcessoServidorStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for the nullable product link IdProduto.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IdProdutoStateRule {
      get {
        return this._IdProdutoStateRule;
      }
      set {
        if (this._IdProdutoStateRule != value) {
          this._IdProdutoStateRule = value;
          this.RaisePropertyChanged("IdProdutoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for IdServidor, whose lookup is filtered by BeforeGetLookUpMservidorQuery.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IdServidorStateRule {
      get {
        return this._IdServidorStateRule;
      }
      set {
        if (this._IdServidorStateRule != value) {
          this._IdServidorStateRule = value;
          this.RaisePropertyChanged("IdServidorStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for IdUrl.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IdUrlStateRule {
      get {
        return this._IdUrlStateRule;
      }
      set {
        if (this._IdUrlStateRule != value) {
          this._IdUrlStateRule = value;
          this.RaisePropertyChanged("IdUrlStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for the Inativo check box.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule InativoStateRule {
      get {
        return this._InativoStateRule;
      }
      set {
        if (this._InativoStateRule != value) {
          this._InativoStateRule = value;
          this.RaisePropertyChanged("InativoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for the IndicaProcessoParado check box.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IndicaProcessoParadoStateRule {
      get {
        return this._IndicaProcessoParadoStateRule;
      }
      set {
        if (this._IndicaProcessoParadoStateRule != value) {
          this._IndicaProcessoParadoStateRule = value;
          this.RaisePropertyChanged("IndicaProcessoParadoStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for IntervaloProc.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule IntervaloProcStateRule {
      get {
        return this._IntervaloProcStateRule;
      }
      set {
        if (this._IntervaloProcStateRule != value) {
          this._IntervaloProcStateRule = value;
          this.RaisePropertyChanged("IntervaloProcStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for LxTipoServidor, which its FunctionalPoint string marks as not editable.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule LxTipoServidorStateRule {
      get {
        return this._LxTipoServidorStateRule;
      }
      set {
        if (this._LxTipoServidorStateRule != value) {
          this._LxTipoServidorStateRule = value;
          this.RaisePropertyChanged("LxTipoServidorStateRule");
        }
      }
    }

    /// <summary>
    /// UI rule for the Servidor name column.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public VisualStateRule ServidorStateRule {
      get {
        return this._ServidorStateRule;
      }
      set {
        if (this._ServidorStateRule != value) {
          this._ServidorStateRule = value;
          this.RaisePropertyChanged("ServidorStateRule");
        }
      }
    }

    /// <summary>
    /// Created on first read and never replaced, because there is no setter. Callers always receive
    /// the same instance for the life of the entity.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public MidProcessoServidorCadastroVisualStateRule MidProcessoServidorCadastroListStateRule {
      get {
        if ((this._MidProcessoServidorCadastroListStateRule == null)) {
          this._MidProcessoServidorCadastroListStateRule = new MidProcessoServidorCadastroVisualStateRule();
        }
        return this._MidProcessoServidorCadastroListStateRule;
      }
    }

    /// <summary>
    /// The agenda rule holder is created lazily on first read, in the same way as the Cadastro
    /// holder.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public MidProcessoServidorAgendaVisualStateRule MidProcessoServidorAgendaListStateRule {
      get {
        if ((this._MidProcessoServidorAgendaListStateRule == null)) {
          this._MidProcessoServidorAgendaListStateRule = new MidProcessoServidorAgendaVisualStateRule();
        }
        return this._MidProcessoServidorAgendaListStateRule;
      }
    }

    /// <summary>
    /// The Estado rule holder is created lazily and is read-only.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public MidProcessoServidorEstadoVisualStateRule MidProcessoServidorEstadoListStateRule {
      get {
        if ((this._MidProcessoServidorEstadoListStateRule == null)) {
          this._MidProcessoServidorEstadoListStateRule = new MidProcessoServidorEstadoVisualStateRule();
        }
        return this._MidProcessoServidorEstadoListStateRule;
      }
    }

    /// <summary>
    /// The Gpcon rule holder is created lazily and is read-only.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public MidProcessoServidorGpconVisualStateRule MidProcessoServidorGpconListStateRule {
      get {
        if ((this._MidProcessoServidorGpconListStateRule == null)) {
          this._MidProcessoServidorGpconListStateRule = new MidProcessoServidorGpconVisualStateRule();
        }
        return this._MidProcessoServidorGpconListStateRule;
      }
    }
    #endregion

    #region Classes VisualStateRule

    /// <summary>
    /// Holds UI rules for the Cadastro child grid: All applies to the grid as a whole, and each
    /// other property applies to one child column. It raises its own PropertyChanged, separate from
    /// the entity's notifications.
    /// </summary>
    public class MidProcessoServidorCadastroVisualStateRule : System.ComponentModel.INotifyPropertyChanged {

      /// <summary>
      /// _All holds the rule that covers every Cadastro column at once.
      /// </summary>
      private VisualStateRule _All;

      private VisualStateRule _CnpjCpf;

      private VisualStateRule _IdCadastro;

      private VisualStateRule _IdProcessoServidor;

      private VisualStateRule _NomeFantasiaApelido;

      private VisualStateRule _RazaoSocialNomeCompleto;

      /// <summary>
      /// Listeners subscribe here to hear when a rule on this holder is replaced.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Checks for subscribers before invoking, so raising the event with none attached does
      /// nothing.
      /// </summary>
      protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
        if (!((PropertyChanged == null))) {
          PropertyChanged(this, e);
        }
      }

      /// <summary>
      /// Wraps the name in event arguments. The string must match the property name for bound
      /// listeners to react.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Every setter in this class raises the event only when a different rule object is assigned.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule All {
        get {
          return this._All;
        }
        set {
          if (this._All != value) {
            this._All = value;
            this.RaisePropertyChanged("All");
          }
        }
      }

      /// <summary>
      /// Rule for the CnpjCpf column of the child grid.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule CnpjCpf {
        get {
          return this._CnpjCpf;
        }
        set {
          if (this._CnpjCpf != value) {
            this._CnpjCpf = value;
            this.RaisePropertyChanged("CnpjCpf");
          }
        }
      }

      /// <summary>
      /// Rule for the child's IdCadastro column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdCadastro {
        get {
          return this._IdCadastro;
        }
        set {
          if (this._IdCadastro != value) {
            this._IdCadastro = value;
            this.RaisePropertyChanged("IdCadastro");
          }
        }
      }

      /// <summary>
      /// Rule for the child's copy of the parent key.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidor {
        get {
          return this._IdProcessoServidor;
        }
        set {
          if (this._IdProcessoServidor != value) {
            this._IdProcessoServidor = value;
            this.RaisePropertyChanged("IdProcessoServidor");
          }
        }
      }

      /// <summary>
      /// Rule for the NomeFantasiaApelido column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule NomeFantasiaApelido {
        get {
          return this._NomeFantasiaApelido;
        }
        set {
          if (this._NomeFantasiaApelido != value) {
            this._NomeFantasiaApelido = value;
            this.RaisePropertyChanged("NomeFantasiaApelido");
          }
        }
      }

      /// <summary>
      /// Rule for the RazaoSocialNomeCompleto column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule RazaoSocialNomeCompleto {
        get {
          return this._RazaoSocialNomeCompleto;
        }
        set {
          if (this._RazaoSocialNomeCompleto != value) {
            this._RazaoSocialNomeCompleto = value;
            this.RaisePropertyChanged("RazaoSocialNomeCompleto");
          }
        }
      }
    }

    /// <summary>
    /// Holds UI rules for the agenda child grid. The fields cover the date and time columns, the
    /// seven weekday flags, the processing flag, the schedule type and the minutes column, plus
    /// All.
    /// </summary>
    public class MidProcessoServidorAgendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged {

      private VisualStateRule _All;

      private VisualStateRule _DataFinal;

      private VisualStateRule _DataFinalProcesso;

      private VisualStateRule _DataInicio;

      private VisualStateRule _HoraInicio;

      private VisualStateRule _IdProcessoServidor;

      private VisualStateRule _IdProcessoServidorAgenda;

      private VisualStateRule _IndicaDomingo;

      private VisualStateRule _IndicaProcessando;

      private VisualStateRule _IndicaQuarta;

      private VisualStateRule _IndicaQuinta;

      private VisualStateRule _IndicaSabado;

      private VisualStateRule _IndicaSegunda;

      private VisualStateRule _IndicaSexta;

      private VisualStateRule _IndicaTerca;

      private VisualStateRule _LxTipoAgendamento;

      private VisualStateRule _QtdeMinutosFinal;

      /// <summary>
      /// Notifies listeners when any agenda column rule is replaced.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Does nothing when there are no subscribers.
      /// </summary>
      protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
        if (!((PropertyChanged == null))) {
          PropertyChanged(this, e);
        }
      }

      /// <summary>
      /// Called by each setter with that setter's own property name.
      /// </summary>
      protected void RaisePropertyChanged(string propertyName) {
        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Rule covering the whole agenda grid.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule All {
        get {
          return this._All;
        }
        set {
          if (this._All != value) {
            this._All = value;
            this.RaisePropertyChanged("All");
          }
        }
      }

      /// <summary>
      /// Rule for DataFinal.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule DataFinal {
        get {
          return this._DataFinal;
        }
        set {
          if (this._DataFinal != value) {
            this._DataFinal = value;
            this.RaisePropertyChanged("DataFinal");
          }
        }
      }

      /// <summary>
      /// Rule for DataFinalProcesso.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule DataFinalProcesso {
        get {
          return this._DataFinalProcesso;
        }
        set {
          if (this._DataFinalProcesso != value) {
            this._DataFinalProcesso = value;
            this.RaisePropertyChanged("DataFinalProcesso");
          }
        }
      }

      /// <summary>
      /// Rule for DataInicio.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule DataInicio {
        get {
          return this._DataInicio;
        }
        set {
          if (this._DataInicio != value) {
            this._DataInicio = value;
            this.RaisePropertyChanged("DataInicio");
          }
        }
      }

      /// <summary>
      /// Rule for HoraInicio.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule HoraInicio {
        get {
          return this._HoraInicio;
        }
        set {
          if (this._HoraInicio != value) {
            this._HoraInicio = value;
            this.RaisePropertyChanged("HoraInicio");
          }
        }
      }

      /// <summary>
      /// Rule for the agenda child's parent key column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidor {
        get {
          return this._IdProcessoServidor;
        }
        set {
          if (this._IdProcessoServidor != value) {
            this._IdProcessoServidor = value;
            this.RaisePropertyChanged("IdProcessoServidor");
          }
        }
      }

      /// <summary>
      /// Rule for the agenda row's own key.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidorAgenda {
        get {
          return this._IdProcessoServidorAgenda;
        }
        set {
          if (this._IdProcessoServidorAgenda != value) {
            this._IdProcessoServidorAgenda = value;
            this.RaisePropertyChanged("IdProcessoServidorAgenda");
          }
        }
      }

      /// <summary>
      /// Rule for the IndicaDomingo flag. The other weekday flags below follow the same pattern.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaDomingo {
        get {
          return this._IndicaDomingo;
        }
        set {
          if (this._IndicaDomingo != value) {
            this._IndicaDomingo = value;
            this.RaisePropertyChanged("IndicaDomingo");
          }
        }
      }

      /// <summary>
      /// Rule for the IndicaProcessando flag.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaProcessando {
        get {
          return this._IndicaProcessando;
        }
        set {
          if (this._IndicaProcessando != value) {
            this._IndicaProcessando = value;
            this.RaisePropertyChanged("IndicaProcessando");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaQuarta {
        get {
          return this._IndicaQuarta;
        }
        set {
          if (this._IndicaQuarta != value) {
            this._IndicaQuarta = value;
            this.RaisePropertyChanged("IndicaQuarta");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaQuinta {
        get {
          return this._IndicaQuinta;
        }
        set {
          if (this._IndicaQuinta != value) {
            this._IndicaQuinta = value;
            this.RaisePropertyChanged("IndicaQuinta");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaSabado {
        get {
          return this._IndicaSabado;
        }
        set {
          if (this._IndicaSabado != value) {
            this._IndicaSabado = value;
            this.RaisePropertyChanged("IndicaSabado");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaSegunda {
        get {
          return this._IndicaSegunda;
        }
        set {
          if (this._IndicaSegunda != value) {
            this._IndicaSegunda = value;
            this.RaisePropertyChanged("IndicaSegunda");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaSexta {
        get {
          return this._IndicaSexta;
        }
        set {
          if (this._IndicaSexta != value) {
            this._IndicaSexta = value;
            this.RaisePropertyChanged("IndicaSexta");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IndicaTerca {
        get {
          return this._IndicaTerca;
        }
        set {
          if (this._IndicaTerca != value) {
            this._IndicaTerca = value;
            this.RaisePropertyChanged("IndicaTerca");
          }
        }
      }

      /// <summary>
      /// Rule for the LxTipoAgendamento column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule LxTipoAgendamento {
        get {
          return this._LxTipoAgendamento;
        }
        set {
          if (this._LxTipoAgendamento != value) {
            this._LxTipoAgendamento = value;
            this.RaisePropertyChanged("LxTipoAgendamento");
          }
        }
      }

      /// <summary>
      /// Rule for QtdeMinutosFinal, the last column of the agenda grid.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule QtdeMinutosFinal {
        get {
          return this._QtdeMinutosFinal;
        }
        set {
          if (this._QtdeMinutosFinal != value) {
            this._QtdeMinutosFinal = value;
            this.RaisePropertyChanged("QtdeMinutosFinal");
          }
        }
      }
    }

    /// <summary>
    /// Holds UI rules for the Estado child grid: All, the parent key, the row key, IdUf and
    /// SiglaUf.
    /// </summary>
    public class MidProcessoServidorEstadoVisualStateRule : System.ComponentModel.INotifyPropertyChanged {

      private VisualStateRule _All;

      private VisualStateRule _IdProcessoServidor;

      private VisualStateRule _IdProcessoServidorEstado;

      private VisualStateRule _IdUf;

      private VisualStateRule _SiglaUf;

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Invokes the event only when at least one handler is attached.
      /// </summary>
      protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
        if (!((PropertyChanged == null))) {
          PropertyChanged(this, e);
        }
      }

      protected void RaisePropertyChanged(string propertyName) {
        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Rule covering every Estado column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule All {
        get {
          return this._All;
        }
        set {
          if (this._All != value) {
            this._All = value;
            this.RaisePropertyChanged("All");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidor {
        get {
          return this._IdProcessoServidor;
        }
        set {
          if (this._IdProcessoServidor != value) {
            this._IdProcessoServidor = value;
            this.RaisePropertyChanged("IdProcessoServidor");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidorEstado {
        get {
          return this._IdProcessoServidorEstado;
        }
        set {
          if (this._IdProcessoServidorEstado != value) {
            this._IdProcessoServidorEstado = value;
            this.RaisePropertyChanged("IdProcessoServidorEstado");
          }
        }
      }

      /// <summary>
      /// Rule for the IdUf column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdUf {
        get {
          return this._IdUf;
        }
        set {
          if (this._IdUf != value) {
            this._IdUf = value;
            this.RaisePropertyChanged("IdUf");
          }
        }
      }

      /// <summary>
      /// Rule for the SiglaUf column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule SiglaUf {
        get {
          return this._SiglaUf;
        }
        set {
          if (this._SiglaUf != value) {
            this._SiglaUf = value;
            this.RaisePropertyChanged("SiglaUf");
          }
        }
      }
    }

    /// <summary>
    /// Holds UI rules for the Gpcon child grid. The column names here are spelled Gpecon, so the
    /// strings passed to RaisePropertyChanged must keep that spelling to match.
    /// </summary>
    public class MidProcessoServidorGpconVisualStateRule : System.ComponentModel.INotifyPropertyChanged {

      private VisualStateRule _All;

      private VisualStateRule _IdGpecon;

      private VisualStateRule _IdProcessoServidor;

      private VisualStateRule _IdProcessoServidorGpcon;

      private VisualStateRule _DescGpecon;

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Invokes the event only when handlers exist.
      /// </summary>
      protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
        if (!((PropertyChanged == null))) {
          PropertyChanged(this, e);
        }
      }

      protected void RaisePropertyChanged(string propertyName) {
        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule All {
        get {
          return this._All;
        }
        set {
          if (this._All != value) {
            this._All = value;
            this.RaisePropertyChanged("All");
          }
        }
      }

      /// <summary>
      /// Rule for the IdGpecon column.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdGpecon {
        get {
          return this._IdGpecon;
        }
        set {
          if (this._IdGpecon != value) {
            this._IdGpecon = value;
            this.RaisePropertyChanged("IdGpecon");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidor {
        get {
          return this._IdProcessoServidor;
        }
        set {
          if (this._IdProcessoServidor != value) {
            this._IdProcessoServidor = value;
            this.RaisePropertyChanged("IdProcessoServidor");
          }
        }
      }

      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule IdProcessoServidorGpcon {
        get {
          return this._IdProcessoServidorGpcon;
        }
        set {
          if (this._IdProcessoServidorGpcon != value) {
            this._IdProcessoServidorGpcon = value;
            this.RaisePropertyChanged("IdProcessoServidorGpcon");
          }
        }
      }

      /// <summary>
      /// Rule for DescGpecon, the description shown next to the Gpcon link.
      /// </summary>
      [XmlIgnore]
      [IgnoreDataMember]
      public VisualStateRule DescGpecon {
        get {
          return this._DescGpecon;
        }
        set {
          if (this._DescGpecon != value) {
            this._DescGpecon = value;
            this.RaisePropertyChanged("DescGpecon");
          }
        }
      }
    }
    #endregion
    #region Propriedades com atributos de associacao

    /// <summary>
    /// Process description filled from the LookUpMprocesso lookup, with IdProcesso as its connected
    /// field. It is capped at 100 characters, marked required, and has no column map in
    /// CreateMetaDataMaps.
    /// </summary>
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProcesso];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO]")]
    [BeltaroStringLength(100)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Descr Processo", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProcesso#false#::LookUpMprocesso##false#false#MPROCESSO#MID_PROCESSO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "DescrProcesso", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public string DescrProcesso {
      get {
        return this._DescrProcesso;
      }
      // Every data-member setter runs in the same order: skip when the value is unchanged,
      // validate the incoming value, raise the changing event, store the value, then raise the
      // changed event. Validation therefore sees the new value while the field still holds the old
      // one.
      set {
        if ((this._DescrProcesso != value)) {
          this.ValidateProperty("DescrProcesso", value);
          this.RaiseDataMemberChanging("DescrProcesso");
          this._DescrProcesso = value;
          this.RaiseDataMemberChanged("DescrProcesso");
        }
      }
    }

    /// <summary>
    /// The record's own description. It is limited to 90 characters, required, and mapped to the
    /// DESCR_PROCESSO_SERVIDOR column.
    /// </summary>
    [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR]")]
    [BeltaroStringLength(90)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Descrição", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "DescrProcessoServidor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public string DescrProcessoServidor {
      get {
        return this._DescrProcessoServidor;
      }
      set {
        if ((this._DescrProcessoServidor != value)) {
          this.ValidateProperty("DescrProcessoServidor", value);
          this.RaiseDataMemberChanging("DescrProcessoServidor");
          this._DescrProcessoServidor = value;
          this.RaiseDataMemberChanged("DescrProcessoServidor");
        }
      }
    }

    /// <summary>
    /// Product description from the LookUpMproduto lookup. It is optional, since it has no
    /// BeltaroRequired attribute and its DataMember is not IsRequired.
    /// </summary>
    [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO]")]
    [BeltaroStringLength(90)]
    [Display(Name = "Descr Produto", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(Name = "DescrProduto", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public string DescrProduto {
      get {
        return this._DescrProduto;
      }
      set {
        if ((this._DescrProduto != value)) {
          this.ValidateProperty("DescrProduto", value);
          this.RaiseDataMemberChanging("DescrProduto");
          this._DescrProduto = value;
          this.RaiseDataMemberChanged("DescrProduto");
        }
      }
    }

    /// <summary>
    /// Required foreign key to the process set. Its lookup fills DescrProcesso through the
    /// connected field.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Processo", AutoGenerateField = true, Description = "", GroupName = "", Order = 2, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProcesso#true#::LookUpMprocesso##false#false#MPROCESSO#MID_PROCESSO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "IdProcesso", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public int IdProcesso {
      get {
        return this._IdProcesso;
      }
      set {
        if ((this._IdProcesso != value)) {
          this.ValidateProperty("IdProcesso", value);
          this.RaiseDataMemberChanging("IdProcesso");
          this._IdProcesso = value;
          this.RaiseDataMemberChanged("IdProcesso");
        }
      }
    }

    /// <summary>
    /// The entity key, named by KeyAttribute, by the class's PrimaryKeys value, and by the IsKey
    /// map in CreateMetaDataMaps. OnAfterAdd gives it a provisional value, and
    /// OnSavingContextChanges replaces it on insert.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Id. Processo/Servidor", AutoGenerateField = true, Description = "", GroupName = "", Order = 3, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "IdProcessoServidor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [KeyAttribute()]
    [EditableAttribute(true)]
    public int IdProcessoServidor {
      get {
        return this._IdProcessoServidor;
      }
      set {
        // Changing the key does not update the child lists, so children keep their old
        // IdProcessoServidor. AdjustHierarchyForSaving only matches children whose key equals the
        // current value.
        if ((this._IdProcessoServidor != value)) {
          this.ValidateProperty("IdProcessoServidor", value);
          this.RaiseDataMemberChanging("IdProcessoServidor");
          this._IdProcessoServidor = value;
          this.RaiseDataMemberChanged("IdProcessoServidor");
        }
      }
    }

    /// <summary>
    /// Optional foreign key to the product set. It is a Nullable&lt;int&gt; and has no required
    /// attribute.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO]")]
    [Display(Name = "Produto", AutoGenerateField = true, Description = "", GroupName = "", Order = 2, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(Name = "IdProduto", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public Nullable<int> IdProduto {
      get {
        return this._IdProduto;
      }
      set {
        // Nullable comparison treats null and any value as different, so replacing 5 with null
        // runs the full validate-and-notify sequence.
        if ((this._IdProduto != value)) {
          this.ValidateProperty("IdProduto", value);
          this.RaiseDataMemberChanging("IdProduto");
          this._IdProduto = value;
          this.RaiseDataMemberChanged("IdProduto");
        }
      }
    }

    /// <summary>
    /// Required foreign key to the server set. Its LookUpMservidor lookup is filtered by
    /// BeforeGetLookUpMservidorQuery to one LxTipoServidor value.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Servidor", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServidor#true#::LookUpMservidor##false#false#MSERVIDOR#MID_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "IdServidor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public int IdServidor {
      get {
        return this._IdServidor;
      }
      set {
        if ((this._IdServidor != value)) {
          this.ValidateProperty("IdServidor", value);
          this.RaiseDataMemberChanging("IdServidor");
          this._IdServidor = value;
          this.RaiseDataMemberChanged("IdServidor");
        }
      }
    }

    /// <summary>
    /// Optional foreign key to the MID_URL set, with no lookup information in its publication
    /// attribute.
    /// </summary>
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MID_URL.ID_URL]")]
    [Display(Name = "IIS Destino", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.MID_URL.ID_URL")]
    [RoundtripOriginal()]
    [DataMemberAttribute(Name = "IdUrl", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public Nullable<short> IdUrl {
      get {
        return this._IdUrl;
      }
      set {
        if ((this._IdUrl != value)) {
          this.ValidateProperty("IdUrl", value);
          this.RaiseDataMemberChanging("IdUrl");
          this._IdUrl = value;
          this.RaiseDataMemberChanged("IdUrl");
        }
      }
    }

    /// <summary>
    /// Check-box column INATIVO. It holds false on a new instance until it is set.
    /// </summary>
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INATIVO]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Inativo", AutoGenerateField = true, Description = "", GroupName = "", Order = 6, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.INATIVO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public bool Inativo {
      get {
        return this._Inativo;
      }
      set {
        if ((this._Inativo != value)) {
          this.ValidateProperty("Inativo", value);
          this.RaiseDataMemberChanging("Inativo");
          this._Inativo = value;
          this.RaiseDataMemberChanged("Inativo");
        }
      }
    }

    /// <summary>
    /// Check-box column INDICA_PROCESSO_PARADO, false on a new instance.
    /// </summary>
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INDICA_PROCESSO_PARADO]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Indica Processo Parado", AutoGenerateField = true, Description = "", GroupName = "", Order = 7, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.INDICA_PROCESSO_PARADO")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "IndicaProcessoParado", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public bool IndicaProcessoParado {
      get {
        return this._IndicaProcessoParado;
      }
      set {
        if ((this._IndicaProcessoParado != value)) {
          this.ValidateProperty("IndicaProcessoParado", value);
          this.RaiseDataMemberChanging("IndicaProcessoParado");
          this._IndicaProcessoParado = value;
          this.RaiseDataMemberChanged("IndicaProcessoParado");
        }
      }
    }

    /// <summary>
    /// Optional interval column INTERVALO_PROC. Its display label gives the unit as seconds.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INTERVALO_PROC]")]
    [Display(Name = "Intervalo de Processamento(seg)", AutoGenerateField = true, Description = "", GroupName = "", Order = 7, ResourceType = null)]
    [RoundtripOriginal()]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR.INTERVALO_PROC")]
    [DataMemberAttribute(Name = "IntervaloProc", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public Nullable<int> IntervaloProc {
      get {
        return this._IntervaloProc;
      }
      set {
        if ((this._IntervaloProc != value)) {
          this.ValidateProperty("IntervaloProc", value);
          this.RaiseDataMemberChanging("IntervaloProc");
          this._IntervaloProc = value;
          this.RaiseDataMemberChanged("IntervaloProc");
        }
      }
    }

    /// <summary>
    /// Server type taken from the server lookup. It is marked not editable in FunctionalPoint and
    /// has no column map here, and it is the field BeforeGetLookUpMservidorQuery filters on.
    /// </summary>
    [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.LX_TIPO_SERVIDOR]")]
    [Display(Name = "Lx Tipo Servidor", AutoGenerateField = true, Description = "", GroupName = "", Order = 3, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Byte>#LxTipoServidor#false#::LookUpMservidor##false#false#MSERVIDOR#MID_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MSERVIDOR.LX_TIPO_SERVIDOR")]
    [RoundtripOriginal()]
    [DataMemberAttribute(Name = "LxTipoServidor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public Nullable<byte> LxTipoServidor {
      get {
        return this._LxTipoServidor;
      }
      set {
        if ((this._LxTipoServidor != value)) {
          this.ValidateProperty("LxTipoServidor", value);
          this.RaiseDataMemberChanging("LxTipoServidor");
          this._LxTipoServidor = value;
          this.RaiseDataMemberChanged("LxTipoServidor");
        }
      }
    }

    /// <summary>
    /// Server name from the LookUpMservidor lookup, with IdServidor as its connected field. It is
    /// limited to 100 characters and required.
    /// </summary>
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServidor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR]")]
    [BeltaroStringLength(100)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [Display(Name = "Servidor", AutoGenerateField = true, Description = "", GroupName = "", Order = 7, ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Servidor#true#::LookUpMservidor##false#false#MSERVIDOR#MID_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR")]
    [RoundtripOriginal()]
    [DataMemberAttribute(IsRequired = true, Name = "Servidor", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public string Servidor {
      get {
        return this._Servidor;
      }
      set {
        if ((this._Servidor != value)) {
          this.ValidateProperty("Servidor", value);
          this.RaiseDataMemberChanging("Servidor");
          this._Servidor = value;
          this.RaiseDataMemberChanged("Servidor");
        }
      }
    }

    [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Display(Name = "Id. Processo/Servidor (Tmp)", AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Order = 3, ResourceType = null)]
    public int TemporaryIdProcessoServidor {
      get {
        // When the IsNullOrEmpty extension reports the field as empty, it is seeded from the
        // current key, so a first read returns IdProcessoServidor.
        if (this._TemporaryIdProcessoServidor.IsNullOrEmpty()) {
          this._TemporaryIdProcessoServidor = this._IdProcessoServidor;
        }
        return this._TemporaryIdProcessoServidor;
      }
      // Unlike the data-member properties, the setter stores the value without validation and
      // without raising change events.
      set {
        if ((this._TemporaryIdProcessoServidor != value)) {
          this._TemporaryIdProcessoServidor = value;
        }
      }
    }

    /// <summary>
    /// Agenda children, marked as a composition of this entity and included in results. The
    /// association pairs this record's IdProcessoServidor with the child's IdProcessoServidor.
    /// </summary>
    [DataMember(Name = "MidProcessoServidorAgendaList", EmitDefaultValue = true)]
    [CompositionAttribute()]
    [IncludeAttribute()]
    [XmlIgnore()]
    [XmlAttribute()]
    [SoapIgnore()]
    [Display(AutoGenerateField = false)]
    [AssociationAttribute("FK_MidProcessoServidor_MidProcessoServidorAgenda", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = false)]
    public IEnumerable<MidProcessoServidorAgenda> MidProcessoServidorAgendaList {
      get {
        // Never returns null: a missing list is replaced by an empty List, which is kept in the
        // field for later reads.
        if ((this._MidProcessoServidorAgendaList == null)) {
          this._MidProcessoServidorAgendaList = new List<MidProcessoServidorAgenda>();
        }
        return this._MidProcessoServidorAgendaList;
      }
      // Raises plain PropertyChanged only when a different collection object is assigned. Adding
      // to or removing from the existing collection raises nothing here.
      set {
        if ((this._MidProcessoServidorAgendaList != value)) {
          this._MidProcessoServidorAgendaList = value;
          this.RaisePropertyChanged("MidProcessoServidorAgendaList");
        }
      }
    }

    /// <summary>
    /// Cadastro children, linked through the same IdProcessoServidor pair as the agenda list.
    /// </summary>
    [DataMember(Name = "MidProcessoServidorCadastroList", EmitDefaultValue = true)]
    [CompositionAttribute()]
    [IncludeAttribute()]
    [XmlIgnore()]
    [XmlAttribute()]
    [SoapIgnore()]
    [Display(AutoGenerateField = false)]
    [AssociationAttribute("FK_MidProcessoServidor_MidProcessoServidorCadastro", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = false)]
    public IEnumerable<MidProcessoServidorCadastro> MidProcessoServidorCadastroList {
      get {
        // A null list becomes an empty List on first read, which the Count() check in
        // AdjustHierarchyForSaving relies on.
        if ((this._MidProcessoServidorCadastroList == null)) {
          this._MidProcessoServidorCadastroList = new List<MidProcessoServidorCadastro>();
        }
        return this._MidProcessoServidorCadastroList;
      }
      // FillDetails and AdjustHierarchyForSaving both replace the whole collection through this
      // setter.
      set {
        if ((this._MidProcessoServidorCadastroList != value)) {
          this._MidProcessoServidorCadastroList = value;
          this.RaisePropertyChanged("MidProcessoServidorCadastroList");
        }
      }
    }

    /// <summary>
    /// Estado children, a composition keyed by IdProcessoServidor on both sides.
    /// </summary>
    [DataMember(Name = "MidProcessoServidorEstadoList", EmitDefaultValue = true)]
    [CompositionAttribute()]
    [IncludeAttribute()]
    [XmlIgnore()]
    [XmlAttribute()]
    [SoapIgnore()]
    [Display(AutoGenerateField = false)]
    [AssociationAttribute("FK_MidProcessoServidor_MidProcessoServidorEstado", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = false)]
    public IEnumerable<MidProcessoServidorEstado> MidProcessoServidorEstadoList {
      get {
        // Lazily replaced with an empty List, so callers never see null.
        if ((this._MidProcessoServidorEstadoList == null)) {
          this._MidProcessoServidorEstadoList = new List<MidProcessoServidorEstado>();
        }
        return this._MidProcessoServidorEstadoList;
      }
      set {
        if ((this._MidProcessoServidorEstadoList != value)) {
          this._MidProcessoServidorEstadoList = value;
          this.RaisePropertyChanged("MidProcessoServidorEstadoList");
        }
      }
    }

    /// <summary>
    /// Gpcon children, the fourth composition, which AdjustHierarchyForSaving and FillDetails
    /// handle last.
    /// </summary>
    [DataMember(Name = "MidProcessoServidorGpconList", EmitDefaultValue = true)]
    [CompositionAttribute()]
    [IncludeAttribute()]
    [XmlIgnore()]
    [XmlAttribute()]
    [SoapIgnore()]
    [Display(AutoGenerateField = false)]
    [AssociationAttribute("FK_MidProcessoServidor_MidProcessoServidorGpcon", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = false)]
    public IEnumerable<MidProcessoServidorGpcon> MidProcessoServidorGpconList {
      get {
        // Lazily replaced with an empty List, so callers never see null.
        if ((this._MidProcessoServidorGpconList == null)) {
          this._MidProcessoServidorGpconList = new List<MidProcessoServidorGpcon>();
        }
        return this._MidProcessoServidorGpconList;
      }
      set {
        // Raises PropertyChanged with the list name when the reference changes.
        if ((this._MidProcessoServidorGpconList != value)) {
          this._MidProcessoServidorGpconList = value;
          this.RaisePropertyChanged("MidProcessoServidorGpconList");
        }
      }
    }
    #endregion
  }
  #endregion
}
#endregion
