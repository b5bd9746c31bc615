/*
 * Defines the TcsUsuario entity: its scalar fields, six child collections and per-field visual
 * state rules. FillDetails fetches each child set from a TcsUsuarioDomainService using one search
 * string, keeps only the rows whose UidUsuario matches this entity, and recurses into each
 * TcsUsuarioTransacaoFiltro. AdjustHierarchyForSaving works on an incoming ChangeSet instead. It
 * finds child entries that arrived with no parent reference and no associations, attaches them to
 * this entity, and writes matching index links into the Associations dictionaries on both sides.
 * CreateMetaDataMaps tells the data layer which properties map to which TCS_USUARIO and TBC_PFJ
 * columns. The StateRule properties and their nested INotifyPropertyChanged classes hold display
 * state that is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    /// <summary>
    /// Entity for a TCS_USUARIO row, keyed by UidUsuario. The FunctionalPoint string lists the
    /// composition tree this class walks: TcsUsuarioPerfil, TcsUsuarioRegraModulo,
    /// TcsUsuarioRegraTransacao, TcsUsuarioRegraColuna, TcsUsuarioTransacaoFiltro with
    /// TcsFiltroExpressaoView below it, and TcsUsuarioGpecon. It also sets LoadDetailsOnDemand to
    /// true and names UidUsuario as the temporary key. Its Entities part joins TCS_USUARIO by
    /// UidUsuario and TBC_PFJ by IdPfj. The publication view is declared with IsUpdatable = false.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuario,TcsUsuario.TcsUsuarioPerfil,TcsUsuario.TcsUsuarioRegraModulo,TcsUsuario.TcsUsuarioRegraTransacao,TcsUsuario.TcsUsuarioRegraColuna,TcsUsuario.TcsUsuarioTransacaoFiltro,TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoView,TcsUsuario.TcsUsuarioGpecon];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidUsuario];ReadOnly[false];Entities[TCS_USUARIO:UidUsuario|TBC_PFJ:IdPfj];SubQueryInfo[];EdmEntityName[TCS_USUARIO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsUsuario")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO.UID_USUARIO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsUsuario : Beltaro.Data.Entity
	{
        /// <summary>
        /// Backing fields for the data properties. The setters write these only after validation
        /// and the changing event, so assigning a field directly skips both and raises no
        /// notification.
        /// </summary>
        private Nullable<Int32> _IdPfj;
        private String _NomeUsuario;
        private String _NomeUsuarioCopia;
        private Guid _UidUsuario;
        private Guid _UidUsuarioCopia;
        /// <summary>
        /// Filled lazily from _UidUsuario by the TemporaryUidUsuario getter. Its own setter neither
        /// validates nor notifies.
        /// </summary>
        private Guid _TemporaryUidUsuario;
        /// <summary>
        /// Child collections start null. Each property getter replaces null with an empty List, so
        /// code that reads through the properties can enumerate or call Count() without a null
        /// check; code that reads these fields directly cannot.
        /// </summary>
        private IEnumerable<TcsUsuarioGpecon> _TcsUsuarioGpeconList;
        private IEnumerable<TcsUsuarioPerfil> _TcsUsuarioPerfilList;
        private IEnumerable<TcsUsuarioRegraColuna> _TcsUsuarioRegraColunaList;
        private IEnumerable<TcsUsuarioRegraModulo> _TcsUsuarioRegraModuloList;
        private IEnumerable<TcsUsuarioRegraTransacao> _TcsUsuarioRegraTransacaoList;
        private IEnumerable<TcsUsuarioTransacaoFiltro> _TcsUsuarioTransacaoFiltroList;

        /// <summary>
		/// Fills the internal hierarchy.
		/// </summary>
        public virtual void FillDetails(TcsUsuarioDomainService context, String serializedEntitySearch = null)
        {	
			// Each child set is fetched with the same serializedEntitySearch and then narrowed in
			// memory to rows whose UidUsuario equals this one. ToArray runs the query now, so the
			// property holds a fixed snapshot rather than a deferred query that would run again on
			// every enumeration. Rows are matched on the current UidUsuario, so the key must be
			// set before this method is called. Assigning through the setter raises a change
			// notification whenever the result is a different instance from the collection already
			// held.
			this.TcsUsuarioPerfilList = context.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
			this.TcsUsuarioRegraModuloList = context.GetTcsUsuarioRegraModuloByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
			this.TcsUsuarioRegraTransacaoList = context.GetTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
			this.TcsUsuarioRegraColunaList = context.GetTcsUsuarioRegraColunaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
            // Filter rows are materialized into an array before the loop below, so the loop walks
            // a fixed set and each matched filter can fill its own nested collections.
            this.TcsUsuarioTransacaoFiltroList = context.GetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
            // Recurses one level. Each matched filter row gets the same context and search string,
            // so its nested collections are populated in the same pass as this entity's.
            foreach (var item in this.TcsUsuarioTransacaoFiltroList)
                item.FillDetails(context, serializedEntitySearch);
            // Loaded last. No sibling set depends on another here; the only ordering the method
            // needs is that filter rows are loaded before the recursion over them.
            this.TcsUsuarioGpeconList = context.GetTcsUsuarioGpeconByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidUsuario == this.UidUsuario).ToArray();
        }


        /// <summary>
        /// Links child entries in an incoming change set to this parent when they arrived without
        /// any association data. For each of the six child types, it selects entries whose entity
        /// is of that type, whose TcsUsuario is null, whose Associations and OriginalAssociations
        /// are both null, and whose UidUsuario equals this one. A block runs only if at least one
        /// entry matches and this entity's collection of that type is still empty. Returns true if
        /// any block ran. Linked entries no longer pass the filter, so a second call with the same
        /// change set does not link them again.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Set to true as soon as one of the six blocks links entries. Nothing sets it back to
            // false.
            Boolean adjusted = false;
			// ToList fixes the match set once, so the Count test, the Select and the loop below
			// all see the same entries, even though the loop changes the very properties
			// (TcsUsuario and Associations) that the filter tests.
			List<ChangeSetEntry> tcsUsuarioPerfilEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioPerfil && ((TcsUsuarioPerfil)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioPerfil)e.Entity).UidUsuario == this.UidUsuario).ToList();
            // Both conditions are required. With no matches there is nothing to link, and a
            // non-empty TcsUsuarioPerfilList means children are already attached, in which case
            // the orphan entries are left as they are. The getter supplies an empty list when the
            // field is null, so Count() cannot fail on null here.
            if (tcsUsuarioPerfilEntries.Count > 0 && this.TcsUsuarioPerfilList.Count() == 0)
			{
				// The collection is replaced by the matched entity objects themselves, in the
				// order they appear in the change set.
				this.TcsUsuarioPerfilList = tcsUsuarioPerfilEntries.Select(e => (TcsUsuarioPerfil)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                // Position of this entity's own entry in ChangeSetEntries; every child entry will
                // point back to this index. IndexOf returns -1 when the entry is not in the
                // collection.
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioPerfilEntry in tcsUsuarioPerfilEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioPerfilEntry;
    		        // Records each child's position so the parent's association can list them. For
    		        // example, with this entity at index 0 and two profile entries at 3 and 5,
    		        // associations ends as [3, 5].
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioPerfil)entry.Entity).TcsUsuario = this;
                    // Each child entry gets a fresh dictionary (the filter guarantees its
                    // Associations was null) holding one link named TcsUsuario to the parent's
                    // index. In the example, each profile entry ends with TcsUsuario -> [0].
                    // Together with the back reference set just before, this is what keeps the
                    // entry out of the filter on later calls.
                    entry.Associations = new Dictionary<String, Int32[]>();
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                }
                // Marked only after every matched entry has been linked, so a true result means
                // the parent collection and all child links for this type were written.
                adjusted = true;
    			// The parent entry may already hold Associations, from the framework or from an
    			// earlier block in this method, so the dictionary is created only when missing.
    			// Add then requires TcsUsuarioPerfilList to be absent, because Add rejects a key
    			// that is already present.
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                // In the example, the parent entry gains TcsUsuarioPerfilList -> [3, 5], mirroring
                // the TcsUsuario links written on the children.
                entity.Associations.Add("TcsUsuarioPerfilList", associations.ToArray());
            }
			// Same selection and linking as the profile block, applied to TcsUsuarioRegraModulo
			// entries and TcsUsuarioRegraModuloList. The blocks run one after another on the same
			// parent entry, so each adds its own key to the shared Associations dictionary.
			List<ChangeSetEntry> tcsUsuarioRegraModuloEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioRegraModulo && ((TcsUsuarioRegraModulo)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioRegraModulo)e.Entity).UidUsuario == this.UidUsuario).ToList();
            // A block is skipped when TcsUsuarioRegraModuloList already has items, even if orphan
            // module entries match, so partial sets are never merged into a loaded collection.
            if (tcsUsuarioRegraModuloEntries.Count > 0 && this.TcsUsuarioRegraModuloList.Count() == 0)
			{
				this.TcsUsuarioRegraModuloList = tcsUsuarioRegraModuloEntries.Select(e => (TcsUsuarioRegraModulo)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioRegraModuloEntry in tcsUsuarioRegraModuloEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioRegraModuloEntry;
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioRegraModulo)entry.Entity).TcsUsuario = this;
                    entry.Associations = new Dictionary<String, Int32[]>();
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                }
                adjusted = true;
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                entity.Associations.Add("TcsUsuarioRegraModuloList", associations.ToArray());
            }
			// Same pattern for TcsUsuarioRegraTransacao entries, linked under
			// TcsUsuarioRegraTransacaoList.
			List<ChangeSetEntry> tcsUsuarioRegraTransacaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioRegraTransacao && ((TcsUsuarioRegraTransacao)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioRegraTransacao)e.Entity).UidUsuario == this.UidUsuario).ToList();
            if (tcsUsuarioRegraTransacaoEntries.Count > 0 && this.TcsUsuarioRegraTransacaoList.Count() == 0)
			{
				this.TcsUsuarioRegraTransacaoList = tcsUsuarioRegraTransacaoEntries.Select(e => (TcsUsuarioRegraTransacao)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                // The parent index is looked up again in each block; it gives the same position
                // every time because nothing in this method reorders ChangeSetEntries.
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioRegraTransacaoEntry in tcsUsuarioRegraTransacaoEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioRegraTransacaoEntry;
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioRegraTransacao)entry.Entity).TcsUsuario = this;
                    entry.Associations = new Dictionary<String, Int32[]>();
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                }
                adjusted = true;
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                entity.Associations.Add("TcsUsuarioRegraTransacaoList", associations.ToArray());
            }
			// Same pattern for TcsUsuarioRegraColuna entries, linked under
			// TcsUsuarioRegraColunaList.
			List<ChangeSetEntry> tcsUsuarioRegraColunaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioRegraColuna && ((TcsUsuarioRegraColuna)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioRegraColuna)e.Entity).UidUsuario == this.UidUsuario).ToList();
            if (tcsUsuarioRegraColunaEntries.Count > 0 && this.TcsUsuarioRegraColunaList.Count() == 0)
			{
				this.TcsUsuarioRegraColunaList = tcsUsuarioRegraColunaEntries.Select(e => (TcsUsuarioRegraColuna)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioRegraColunaEntry in tcsUsuarioRegraColunaEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioRegraColunaEntry;
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioRegraColuna)entry.Entity).TcsUsuario = this;
                    entry.Associations = new Dictionary<String, Int32[]>();
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                }
                adjusted = true;
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                entity.Associations.Add("TcsUsuarioRegraColunaList", associations.ToArray());
            }
			// Same pattern for TcsUsuarioTransacaoFiltro entries, with one extra step inside the
			// loop that reaches the next level of the hierarchy.
			List<ChangeSetEntry> tcsUsuarioTransacaoFiltroEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioTransacaoFiltro && ((TcsUsuarioTransacaoFiltro)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioTransacaoFiltro)e.Entity).UidUsuario == this.UidUsuario).ToList();
            if (tcsUsuarioTransacaoFiltroEntries.Count > 0 && this.TcsUsuarioTransacaoFiltroList.Count() == 0)
			{
				this.TcsUsuarioTransacaoFiltroList = tcsUsuarioTransacaoFiltroEntries.Select(e => (TcsUsuarioTransacaoFiltro)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioTransacaoFiltroEntry in tcsUsuarioTransacaoFiltroEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioTransacaoFiltroEntry;
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioTransacaoFiltro)entry.Entity).TcsUsuario = this;
                    entry.Associations = new Dictionary<String, Int32[]>();
                    // Once the entry has its TcsUsuario link and its Associations dictionary, each
                    // filter's own AdjustHierarchyForSaving is called with that entry and the same
                    // change set, so entries below the filter are handled from the filter's side.
                    // Its return value does not affect adjusted.
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                    ((TcsUsuarioTransacaoFiltro)entry.Entity).AdjustHierarchyForSaving(entry, changeSet); 
                }
                adjusted = true;
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                entity.Associations.Add("TcsUsuarioTransacaoFiltroList", associations.ToArray());
            }
			// Same pattern for TcsUsuarioGpecon entries, linked under TcsUsuarioGpeconList.
			List<ChangeSetEntry> tcsUsuarioGpeconEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioGpecon && ((TcsUsuarioGpecon)e.Entity).TcsUsuario == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioGpecon)e.Entity).UidUsuario == this.UidUsuario).ToList();
            if (tcsUsuarioGpeconEntries.Count > 0 && this.TcsUsuarioGpeconList.Count() == 0)
			{
				this.TcsUsuarioGpeconList = tcsUsuarioGpeconEntries.Select(e => (TcsUsuarioGpecon)e.Entity).ToList();
                List<Int32> associations = new List<Int32>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var tcsUsuarioGpeconEntry in tcsUsuarioGpeconEntries)
                {
                    ChangeSetEntry entry = tcsUsuarioGpeconEntry;
    		        associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((TcsUsuarioGpecon)entry.Entity).TcsUsuario = this;
                    entry.Associations = new Dictionary<String, Int32[]>();
                    entry.Associations.Add("TcsUsuario", new Int32[] { thisIndex });
                }
                adjusted = true;
    			if (entity.Associations == null)
                   entity.Associations = new Dictionary<String, Int32[]>();
                entity.Associations.Add("TcsUsuarioGpeconList", associations.ToArray());
            }
            // True if at least one child type was linked in this call. False when every type
            // either had no orphan entries or already had children.
            return adjusted;
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPfj#true#::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO.TBC_PFJ.ID_PFJ")]
        [DataMember(Name = "IdPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 29, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.TBC_PFJ.ID_PFJ]")]
        public Nullable<Int32> IdPfj
        {
            get
            {
                return _IdPfj;
            }

            set
            {
                // Nullable comparison treats null and null as equal, so setting null on a null
                // value does nothing. Any real change goes through validation and both events.
                if (_IdPfj != value)
                {
                    // Validation runs before the changing event and before the field is written.
                    // If it throws, the old value stays and no event is raised.
                    this.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    _IdPfj = value;
                    // Raised after the write, so handlers of the changed event read the new value.
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }

        /// <summary>
        /// Required user name, capped at 250 characters by BeltaroStringLength and mapped to
        /// NOME_USUARIO in CreateMetaDataMaps.
        /// </summary>
        [RoundtripOriginal]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [DataMember(IsRequired = true, Name = "NomeUsuario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Usuário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO.NOME_USUARIO")]
        public String NomeUsuario
        {
            get
            {
                return _NomeUsuario;
            }

            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance changes nothing and raises no events.
                if (_NomeUsuario != value)
                {
                    this.ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }

        /// <summary>
        /// Lookup value against TCS_USUARIO whose EdmKey is String.Empty. It is excluded as a
        /// filter, limited to 250 characters, and CreateMetaDataMaps adds no column map for it.
        /// </summary>
        [DataMember(Name = "NomeUsuarioCopia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeUsuarioCopia#false#::LookUpTcsUsuario##false#true##TCS_USUARIO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "String.Empty")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Usuário Cópia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        public String NomeUsuarioCopia
        {
            get
            {
                return _NomeUsuarioCopia;
            }

            set
            {
                if (_NomeUsuarioCopia != value)
                {
                    // Goes through the same validation and both events as the mapped properties,
                    // even though no column map is written for it.
                    this.ValidateProperty("NomeUsuarioCopia", value);
                    this.RaiseDataMemberChanging("NomeUsuarioCopia");
                    _NomeUsuarioCopia = value;
                    this.RaiseDataMemberChanged("NomeUsuarioCopia");
                }
            }
        }

        /// <summary>
        /// Primary key ([Key]). FillDetails and AdjustHierarchyForSaving match every child row and
        /// change-set entry on this value. Changing it after children are loaded leaves their own
        /// UidUsuario at the old value, because this setter touches only this entity. OnAfterAdd
        /// fills it with a new Guid.
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO.UID_USUARIO")]
        [Display(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Guid UidUsuario
        {
            get
            {
                return _UidUsuario;
            }

            set
            {
                // Guid equality is by value, so assigning an unchanged key raises no events.
                if (_UidUsuario != value)
                {
                    this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        /// <summary>
        /// Guid companion to NomeUsuarioCopia, also a TCS_USUARIO lookup. Its EdmKey is Guid.Empty,
        /// its FunctionalPoint marks it not editable, and CreateMetaDataMaps gives it no column
        /// map.
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Guid#UidUsuarioCopia#true#::LookUpTcsUsuario##false#true##TCS_USUARIO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "Guid.Empty")]
        [XmlAttribute]
        [DataMember(Name = "UidUsuarioCopia", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Guid.Empty]")]
        public Guid UidUsuarioCopia
        {
            get
            {
                return _UidUsuarioCopia;
            }

            set
            {
                if (_UidUsuarioCopia != value)
                {
                    this.ValidateProperty("UidUsuarioCopia", value);
                    this.RaiseDataMemberChanging("UidUsuarioCopia");
                    _UidUsuarioCopia = value;
                    this.RaiseDataMemberChanged("UidUsuarioCopia");
                }
            }
        }

        /// <summary>
        /// Serialized under the contract name EntityKeyLocalRelation, with no validation or change
        /// notification. It reports UidUsuario until a value is captured in the backing field.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Uid Usuario (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public Guid TemporaryUidUsuario
        {
            get
            {
                // When the stored value passes IsNullOrEmpty, the current _UidUsuario is copied in
                // and kept. For example, after OnAfterAdd sets UidUsuario to G, the first read
                // stores G; if UidUsuario later changes to H, this property still returns G.
                if (_TemporaryUidUsuario.IsNullOrEmpty())
                    _TemporaryUidUsuario = _UidUsuario;
                return _TemporaryUidUsuario;
            }

            set
            {
                // A plain assignment with no validation and no change events, unlike the data
                // properties above.
                if (_TemporaryUidUsuario != value)
                    _TemporaryUidUsuario = value;
            }
        }

        /// <summary>
        /// Composition of TcsUsuarioGpecon rows, joined on UidUsuario at both ends. [Include] sends
        /// the children along with the parent. XmlIgnore and SoapIgnore keep the collection out of
        /// XML and SOAP output, while the data contract still carries it.
        /// </summary>
        [DataMember(Name = "TcsUsuarioGpeconList", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [Association("FK_TcsUsuario_TcsUsuarioGpecon", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [Composition]
        [SoapIgnore]
        public IEnumerable<TcsUsuarioGpecon> TcsUsuarioGpeconList
        {
            get
            {
                // Lazy empty list. The getter does not return null, which AdjustHierarchyForSaving
                // relies on when it calls Count().
                if (_TcsUsuarioGpeconList == null)
                    _TcsUsuarioGpeconList = new List<TcsUsuarioGpecon>();
                return _TcsUsuarioGpeconList;
            }

            set
            {
                // Reference check only. Assigning the same instance raises nothing even if its
                // contents changed, and adding items to the list raises nothing either; only
                // assigning a different collection notifies. There is no validation and no
                // changing event here, unlike the scalar setters.
                if (!Object.ReferenceEquals(_TcsUsuarioGpeconList, value))
                {
                    _TcsUsuarioGpeconList = value;
                    this.RaisePropertyChanged("TcsUsuarioGpeconList");
                }
            }
        }

        /// <summary>
        /// Same shape as TcsUsuarioGpeconList, for TcsUsuarioPerfil rows joined on UidUsuario.
        /// </summary>
        [SoapIgnore]
        [DataMember(Name = "TcsUsuarioPerfilList", EmitDefaultValue = true)]
        [Include]
        [Association("FK_TcsUsuario_TcsUsuarioPerfil", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [XmlAttribute]
        [XmlIgnore]
        [Composition]
        [Display(AutoGenerateField = false)]
        public IEnumerable<TcsUsuarioPerfil> TcsUsuarioPerfilList
        {
            get
            {
                if (_TcsUsuarioPerfilList == null)
                    _TcsUsuarioPerfilList = new List<TcsUsuarioPerfil>();
                return _TcsUsuarioPerfilList;
            }

            set
            {
                if (!Object.ReferenceEquals(_TcsUsuarioPerfilList, value))
                {
                    _TcsUsuarioPerfilList = value;
                    this.RaisePropertyChanged("TcsUsuarioPerfilList");
                }
            }
        }

        /// <summary>
        /// Same shape, for TcsUsuarioRegraColuna rows.
        /// </summary>
        [XmlAttribute]
        [Association("FK_TcsUsuario_TcsUsuarioRegraColuna", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [DataMember(Name = "TcsUsuarioRegraColunaList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        public IEnumerable<TcsUsuarioRegraColuna> TcsUsuarioRegraColunaList
        {
            get
            {
                if (_TcsUsuarioRegraColunaList == null)
                    _TcsUsuarioRegraColunaList = new List<TcsUsuarioRegraColuna>();
                return _TcsUsuarioRegraColunaList;
            }

            set
            {
                if (!Object.ReferenceEquals(_TcsUsuarioRegraColunaList, value))
                {
                    _TcsUsuarioRegraColunaList = value;
                    this.RaisePropertyChanged("TcsUsuarioRegraColunaList");
                }
            }
        }

        /// <summary>
        /// Same shape, for TcsUsuarioRegraModulo rows.
        /// </summary>
        [Association("FK_TcsUsuario_TcsUsuarioRegraModulo", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [DataMember(Name = "TcsUsuarioRegraModuloList", EmitDefaultValue = true)]
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        public IEnumerable<TcsUsuarioRegraModulo> TcsUsuarioRegraModuloList
        {
            get
            {
                if (_TcsUsuarioRegraModuloList == null)
                    _TcsUsuarioRegraModuloList = new List<TcsUsuarioRegraModulo>();
                return _TcsUsuarioRegraModuloList;
            }

            set
            {
                if (!Object.ReferenceEquals(_TcsUsuarioRegraModuloList, value))
                {
                    _TcsUsuarioRegraModuloList = value;
                    this.RaisePropertyChanged("TcsUsuarioRegraModuloList");
                }
            }
        }

        /// <summary>
        /// Same shape, for TcsUsuarioRegraTransacao rows.
        /// </summary>
        [Association("FK_TcsUsuario_TcsUsuarioRegraTransacao", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [SoapIgnore]
        [DataMember(Name = "TcsUsuarioRegraTransacaoList", EmitDefaultValue = true)]
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        public IEnumerable<TcsUsuarioRegraTransacao> TcsUsuarioRegraTransacaoList
        {
            get
            {
                if (_TcsUsuarioRegraTransacaoList == null)
                    _TcsUsuarioRegraTransacaoList = new List<TcsUsuarioRegraTransacao>();
                return _TcsUsuarioRegraTransacaoList;
            }

            set
            {
                if (!Object.ReferenceEquals(_TcsUsuarioRegraTransacaoList, value))
                {
                    _TcsUsuarioRegraTransacaoList = value;
                    this.RaisePropertyChanged("TcsUsuarioRegraTransacaoList");
                }
            }
        }

        /// <summary>
        /// Same shape, for TcsUsuarioTransacaoFiltro rows. This is the only collection whose items
        /// FillDetails and AdjustHierarchyForSaving descend into.
        /// </summary>
        [DataMember(Name = "TcsUsuarioTransacaoFiltroList", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [Association("FK_TcsUsuario_TcsUsuarioTransacaoFiltro", "UidUsuario", "UidUsuario", IsForeignKey = false)]
        [Composition]
        [SoapIgnore]
        public IEnumerable<TcsUsuarioTransacaoFiltro> TcsUsuarioTransacaoFiltroList
        {
            get
            {
                if (_TcsUsuarioTransacaoFiltroList == null)
                    _TcsUsuarioTransacaoFiltroList = new List<TcsUsuarioTransacaoFiltro>();
                return _TcsUsuarioTransacaoFiltroList;
            }

            set
            {
                if (!Object.ReferenceEquals(_TcsUsuarioTransacaoFiltroList, value))
                {
                    _TcsUsuarioTransacaoFiltroList = value;
                    this.RaisePropertyChanged("TcsUsuarioTransacaoFiltroList");
                }
            }
        }

 
        /// <summary>
        /// Builds the property-to-column maps used by the data layer. It takes the list from the
        /// base class, reuses the map for entity set TCS0101.TCS_USUARIO if the base already built
        /// one or creates it otherwise, and then appends three property maps to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when no map has this entity set name, which triggers
            // creation of the new map below.
            var map = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO").FirstOrDefault();
            if (map == null)
            {
                // The new map is tied to the TCS_USUARIO EDM type with CheckExistence set to true.
                // It is added to maps so that callers see it in the returned list.
                map = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO),
                    QualifiedEntitySetName = "TCS0101.TCS_USUARIO"
                };
                maps.Add(map);
            }
            // UidUsuario is the only key column and NomeUsuario is a plain column. The copy fields
            // and TemporaryUidUsuario get no maps.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeUsuario", Target = "NOME_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            // IdPfj is flagged as a foreign key, and its QualifiedEntitySetName points at
            // TCS0101.TBC_PFJ, although it is added to the TCS_USUARIO map.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TBC_PFJ", RelationPropertyName = "TBC_PFJ"  });
            return maps;
        }


		/// <summary>
		/// Gives a new entity a fresh key through the UidUsuario setter, so validation and change
		/// events run. Calling it on an entity that already has a key replaces that key, and
		/// children already holding the old key are not updated.
		/// </summary>
		public void OnAfterAdd()
		{
            this.UidUsuario = Guid.NewGuid();
		}

        public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// Excluded from XML and data-contract serialization. The getter returns null for every
		/// instance.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Display state for IdPfj. Like every rule property here, it is excluded from both XML and
		/// data-contract serialization, so it exists only on the instance that sets it.
		/// </summary>
		private VisualStateRule _IdPfjStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdPfjStateRule
		{
			get
			{
				return _IdPfjStateRule;
			}

			set
			{
				// Raises PropertyChanged only when the new rule differs under the != operator of
				// VisualStateRule. Setting the same rule again raises nothing.
				if (_IdPfjStateRule != value)
				{
					_IdPfjStateRule = value;
					this.RaisePropertyChanged("IdPfjStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern for NomeUsuario.
		/// </summary>
		private VisualStateRule _NomeUsuarioStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeUsuarioStateRule
		{
			get
			{
				return _NomeUsuarioStateRule;
			}

			set
			{
				if (_NomeUsuarioStateRule != value)
				{
					_NomeUsuarioStateRule = value;
					this.RaisePropertyChanged("NomeUsuarioStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern for NomeUsuarioCopia.
		/// </summary>
		private VisualStateRule _NomeUsuarioCopiaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeUsuarioCopiaStateRule
		{
			get
			{
				return _NomeUsuarioCopiaStateRule;
			}

			set
			{
				if (_NomeUsuarioCopiaStateRule != value)
				{
					_NomeUsuarioCopiaStateRule = value;
					this.RaisePropertyChanged("NomeUsuarioCopiaStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern for UidUsuario.
		/// </summary>
		private VisualStateRule _UidUsuarioStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UidUsuarioStateRule
		{
			get
			{
				return _UidUsuarioStateRule;
			}

			set
			{
				if (_UidUsuarioStateRule != value)
				{
					_UidUsuarioStateRule = value;
					this.RaisePropertyChanged("UidUsuarioStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern for UidUsuarioCopia.
		/// </summary>
		private VisualStateRule _UidUsuarioCopiaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UidUsuarioCopiaStateRule
		{
			get
			{
				return _UidUsuarioCopiaStateRule;
			}

			set
			{
				if (_UidUsuarioCopiaStateRule != value)
				{
					_UidUsuarioCopiaStateRule = value;
					this.RaisePropertyChanged("UidUsuarioCopiaStateRule");
				}
			}
		}

        /// <summary>
        /// Container of rules for TcsUsuarioPerfil columns. It is created on first read and has
        /// only a getter, so it cannot be replaced and bindings made to it stay valid; callers
        /// change its properties instead.
        /// </summary>
        private TcsUsuarioPerfilVisualStateRule _TcsUsuarioPerfilListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioPerfilVisualStateRule TcsUsuarioPerfilListStateRule
        {
            get
            {
                if (_TcsUsuarioPerfilListStateRule == null)
                    _TcsUsuarioPerfilListStateRule = new TcsUsuarioPerfilVisualStateRule();
                return _TcsUsuarioPerfilListStateRule;
            }
        }

        /// <summary>
        /// Holds one VisualStateRule per TcsUsuarioPerfil column, plus All. Each raises its own
        /// PropertyChanged when it changes.
        /// </summary>
        public class TcsUsuarioPerfilVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                // With no subscribers, nothing is raised.
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        /// <summary>
	        /// Every setter goes through this wrapper, so an override of OnPropertyChanged sees
	        /// every change in the class.
	        /// </summary>
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// All is a rule in its own right alongside the per-column ones. This class does not
			/// combine it with them.
			/// </summary>
			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _DescPerfil;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescPerfil
			{
				get
				{
					return _DescPerfil;
				}

				set
				{
					if (_DescPerfil != value)
					{
						_DescPerfil = value;
						this.RaisePropertyChanged("DescPerfil");
					}
				}
			}
			private VisualStateRule _IdPerfil;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdPerfil
			{
				get
				{
					return _IdPerfil;
				}

				set
				{
					if (_IdPerfil != value)
					{
						_IdPerfil = value;
						this.RaisePropertyChanged("IdPerfil");
					}
				}
			}
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}		
        }

        /// <summary>
        /// Same lazy, getter-only container, for TcsUsuarioRegraModulo columns.
        /// </summary>
        private TcsUsuarioRegraModuloVisualStateRule _TcsUsuarioRegraModuloListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioRegraModuloVisualStateRule TcsUsuarioRegraModuloListStateRule
        {
            get
            {
                if (_TcsUsuarioRegraModuloListStateRule == null)
                    _TcsUsuarioRegraModuloListStateRule = new TcsUsuarioRegraModuloVisualStateRule();
                return _TcsUsuarioRegraModuloListStateRule;
            }
        }

        /// <summary>
        /// Rules for module columns, including RegraTransacao and DescModulo alongside the
        /// identifiers. The notification plumbing is the same as in
        /// TcsUsuarioPerfilVisualStateRule.
        /// </summary>
        public class TcsUsuarioRegraModuloVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _IdUsuarioRegraModulo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUsuarioRegraModulo
			{
				get
				{
					return _IdUsuarioRegraModulo;
				}

				set
				{
					if (_IdUsuarioRegraModulo != value)
					{
						_IdUsuarioRegraModulo = value;
						this.RaisePropertyChanged("IdUsuarioRegraModulo");
					}
				}
			}
			private VisualStateRule _LxRegraAcessoModulo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxRegraAcessoModulo
			{
				get
				{
					return _LxRegraAcessoModulo;
				}

				set
				{
					if (_LxRegraAcessoModulo != value)
					{
						_LxRegraAcessoModulo = value;
						this.RaisePropertyChanged("LxRegraAcessoModulo");
					}
				}
			}
			private VisualStateRule _RegraTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RegraTransacao
			{
				get
				{
					return _RegraTransacao;
				}

				set
				{
					if (_RegraTransacao != value)
					{
						_RegraTransacao = value;
						this.RaisePropertyChanged("RegraTransacao");
					}
				}
			}
			private VisualStateRule _UidModulo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidModulo
			{
				get
				{
					return _UidModulo;
				}

				set
				{
					if (_UidModulo != value)
					{
						_UidModulo = value;
						this.RaisePropertyChanged("UidModulo");
					}
				}
			}
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}
			private VisualStateRule _DescModulo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescModulo
			{
				get
				{
					return _DescModulo;
				}

				set
				{
					if (_DescModulo != value)
					{
						_DescModulo = value;
						this.RaisePropertyChanged("DescModulo");
					}
				}
			}		
        }

        /// <summary>
        /// Same lazy, getter-only container, for TcsUsuarioRegraTransacao columns.
        /// </summary>
        private TcsUsuarioRegraTransacaoVisualStateRule _TcsUsuarioRegraTransacaoListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioRegraTransacaoVisualStateRule TcsUsuarioRegraTransacaoListStateRule
        {
            get
            {
                if (_TcsUsuarioRegraTransacaoListStateRule == null)
                    _TcsUsuarioRegraTransacaoListStateRule = new TcsUsuarioRegraTransacaoVisualStateRule();
                return _TcsUsuarioRegraTransacaoListStateRule;
            }
        }

        /// <summary>
        /// Rules for transaction columns, with DescTransacao and ClasseNome beside the keys.
        /// Notification works as in the other nested classes.
        /// </summary>
        public class TcsUsuarioRegraTransacaoVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _IdUsuarioRegraTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUsuarioRegraTransacao
			{
				get
				{
					return _IdUsuarioRegraTransacao;
				}

				set
				{
					if (_IdUsuarioRegraTransacao != value)
					{
						_IdUsuarioRegraTransacao = value;
						this.RaisePropertyChanged("IdUsuarioRegraTransacao");
					}
				}
			}
			private VisualStateRule _LxRegraAcessoTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxRegraAcessoTransacao
			{
				get
				{
					return _LxRegraAcessoTransacao;
				}

				set
				{
					if (_LxRegraAcessoTransacao != value)
					{
						_LxRegraAcessoTransacao = value;
						this.RaisePropertyChanged("LxRegraAcessoTransacao");
					}
				}
			}
			private VisualStateRule _RegraTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RegraTransacao
			{
				get
				{
					return _RegraTransacao;
				}

				set
				{
					if (_RegraTransacao != value)
					{
						_RegraTransacao = value;
						this.RaisePropertyChanged("RegraTransacao");
					}
				}
			}
			private VisualStateRule _UidTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidTransacao
			{
				get
				{
					return _UidTransacao;
				}

				set
				{
					if (_UidTransacao != value)
					{
						_UidTransacao = value;
						this.RaisePropertyChanged("UidTransacao");
					}
				}
			}
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}
			private VisualStateRule _DescTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescTransacao
			{
				get
				{
					return _DescTransacao;
				}

				set
				{
					if (_DescTransacao != value)
					{
						_DescTransacao = value;
						this.RaisePropertyChanged("DescTransacao");
					}
				}
			}
			private VisualStateRule _ClasseNome;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ClasseNome
			{
				get
				{
					return _ClasseNome;
				}

				set
				{
					if (_ClasseNome != value)
					{
						_ClasseNome = value;
						this.RaisePropertyChanged("ClasseNome");
					}
				}
			}		
        }

        /// <summary>
        /// Same lazy, getter-only container, for TcsUsuarioRegraColuna columns.
        /// </summary>
        private TcsUsuarioRegraColunaVisualStateRule _TcsUsuarioRegraColunaListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioRegraColunaVisualStateRule TcsUsuarioRegraColunaListStateRule
        {
            get
            {
                if (_TcsUsuarioRegraColunaListStateRule == null)
                    _TcsUsuarioRegraColunaListStateRule = new TcsUsuarioRegraColunaVisualStateRule();
                return _TcsUsuarioRegraColunaListStateRule;
            }
        }

        /// <summary>
        /// Rules for column-level entries, adding TransacaoColuna to the fields shared with the
        /// transaction rules.
        /// </summary>
        public class TcsUsuarioRegraColunaVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _IdUsuarioRegraColuna;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUsuarioRegraColuna
			{
				get
				{
					return _IdUsuarioRegraColuna;
				}

				set
				{
					if (_IdUsuarioRegraColuna != value)
					{
						_IdUsuarioRegraColuna = value;
						this.RaisePropertyChanged("IdUsuarioRegraColuna");
					}
				}
			}
			private VisualStateRule _LxRegraAcessoColuna;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxRegraAcessoColuna
			{
				get
				{
					return _LxRegraAcessoColuna;
				}

				set
				{
					if (_LxRegraAcessoColuna != value)
					{
						_LxRegraAcessoColuna = value;
						this.RaisePropertyChanged("LxRegraAcessoColuna");
					}
				}
			}
			private VisualStateRule _RegraTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RegraTransacao
			{
				get
				{
					return _RegraTransacao;
				}

				set
				{
					if (_RegraTransacao != value)
					{
						_RegraTransacao = value;
						this.RaisePropertyChanged("RegraTransacao");
					}
				}
			}
			private VisualStateRule _TransacaoColuna;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule TransacaoColuna
			{
				get
				{
					return _TransacaoColuna;
				}

				set
				{
					if (_TransacaoColuna != value)
					{
						_TransacaoColuna = value;
						this.RaisePropertyChanged("TransacaoColuna");
					}
				}
			}
			private VisualStateRule _UidTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidTransacao
			{
				get
				{
					return _UidTransacao;
				}

				set
				{
					if (_UidTransacao != value)
					{
						_UidTransacao = value;
						this.RaisePropertyChanged("UidTransacao");
					}
				}
			}
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}
			private VisualStateRule _DescTransacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescTransacao
			{
				get
				{
					return _DescTransacao;
				}

				set
				{
					if (_DescTransacao != value)
					{
						_DescTransacao = value;
						this.RaisePropertyChanged("DescTransacao");
					}
				}
			}
			private VisualStateRule _ClasseNome;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ClasseNome
			{
				get
				{
					return _ClasseNome;
				}

				set
				{
					if (_ClasseNome != value)
					{
						_ClasseNome = value;
						this.RaisePropertyChanged("ClasseNome");
					}
				}
			}		
        }

        /// <summary>
        /// Same lazy, getter-only container, for TcsUsuarioTransacaoFiltro columns.
        /// </summary>
        private TcsUsuarioTransacaoFiltroVisualStateRule _TcsUsuarioTransacaoFiltroListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioTransacaoFiltroVisualStateRule TcsUsuarioTransacaoFiltroListStateRule
        {
            get
            {
                if (_TcsUsuarioTransacaoFiltroListStateRule == null)
                    _TcsUsuarioTransacaoFiltroListStateRule = new TcsUsuarioTransacaoFiltroVisualStateRule();
                return _TcsUsuarioTransacaoFiltroListStateRule;
            }
        }

        /// <summary>
        /// Rules for filter columns, the widest of the nested classes, covering flags such as
        /// Inativo and Publico as well as descriptive fields.
        /// </summary>
        public class TcsUsuarioTransacaoFiltroVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _DescFiltro;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescFiltro
			{
				get
				{
					return _DescFiltro;
				}

				set
				{
					if (_DescFiltro != value)
					{
						_DescFiltro = value;
						this.RaisePropertyChanged("DescFiltro");
					}
				}
			}
			private VisualStateRule _IdFiltro;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdFiltro
			{
				get
				{
					return _IdFiltro;
				}

				set
				{
					if (_IdFiltro != value)
					{
						_IdFiltro = value;
						this.RaisePropertyChanged("IdFiltro");
					}
				}
			}
			private VisualStateRule _Inativo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Inativo
			{
				get
				{
					return _Inativo;
				}

				set
				{
					if (_Inativo != value)
					{
						_Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}
				}
			}
			private VisualStateRule _IndicaUsoBeltaro;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IndicaUsoBeltaro
			{
				get
				{
					return _IndicaUsoBeltaro;
				}

				set
				{
					if (_IndicaUsoBeltaro != value)
					{
						_IndicaUsoBeltaro = value;
						this.RaisePropertyChanged("IndicaUsoBeltaro");
					}
				}
			}
			private VisualStateRule _LxTipoFiltro;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxTipoFiltro
			{
				get
				{
					return _LxTipoFiltro;
				}

				set
				{
					if (_LxTipoFiltro != value)
					{
						_LxTipoFiltro = value;
						this.RaisePropertyChanged("LxTipoFiltro");
					}
				}
			}
			private VisualStateRule _ParametroFiltro;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ParametroFiltro
			{
				get
				{
					return _ParametroFiltro;
				}

				set
				{
					if (_ParametroFiltro != value)
					{
						_ParametroFiltro = value;
						this.RaisePropertyChanged("ParametroFiltro");
					}
				}
			}
			private VisualStateRule _Publico;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Publico
			{
				get
				{
					return _Publico;
				}

				set
				{
					if (_Publico != value)
					{
						_Publico = value;
						this.RaisePropertyChanged("Publico");
					}
				}
			}
			private VisualStateRule _UidObjeto;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidObjeto
			{
				get
				{
					return _UidObjeto;
				}

				set
				{
					if (_UidObjeto != value)
					{
						_UidObjeto = value;
						this.RaisePropertyChanged("UidObjeto");
					}
				}
			}
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}
			private VisualStateRule _DescObjeto;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescObjeto
			{
				get
				{
					return _DescObjeto;
				}

				set
				{
					if (_DescObjeto != value)
					{
						_DescObjeto = value;
						this.RaisePropertyChanged("DescObjeto");
					}
				}
			}		
        }

        /// <summary>
        /// Same lazy, getter-only container, for TcsUsuarioGpecon columns.
        /// </summary>
        private TcsUsuarioGpeconVisualStateRule _TcsUsuarioGpeconListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public TcsUsuarioGpeconVisualStateRule TcsUsuarioGpeconListStateRule
        {
            get
            {
                if (_TcsUsuarioGpeconListStateRule == null)
                    _TcsUsuarioGpeconListStateRule = new TcsUsuarioGpeconVisualStateRule();
                return _TcsUsuarioGpeconListStateRule;
            }
        }

        /// <summary>
        /// Rules for TcsUsuarioGpecon columns. Like the other nested classes, it holds no reference
        /// to the owning TcsUsuario, so rule changes notify only this object's own subscribers.
        /// </summary>
        public class TcsUsuarioGpeconVisualStateRule : INotifyPropertyChanged
        {

	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
                if (! PropertyChanged.IsNull())
        		    PropertyChanged(this, e);
	        }
        
	        protected void RaisePropertyChanged(string propertyName)
	        {
		        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        } 

            public event PropertyChangedEventHandler PropertyChanged;

			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}

				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _DescGrupoEconomico;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescGrupoEconomico
			{
				get
				{
					return _DescGrupoEconomico;
				}

				set
				{
					if (_DescGrupoEconomico != value)
					{
						_DescGrupoEconomico = value;
						this.RaisePropertyChanged("DescGrupoEconomico");
					}
				}
			}
			private VisualStateRule _IdGpeconUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdGpeconUsuario
			{
				get
				{
					return _IdGpeconUsuario;
				}

				set
				{
					if (_IdGpeconUsuario != value)
					{
						_IdGpeconUsuario = value;
						this.RaisePropertyChanged("IdGpeconUsuario");
					}
				}
			}
			private VisualStateRule _IdUsuarioGpecon;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUsuarioGpecon
			{
				get
				{
					return _IdUsuarioGpecon;
				}

				set
				{
					if (_IdUsuarioGpecon != value)
					{
						_IdUsuarioGpecon = value;
						this.RaisePropertyChanged("IdUsuarioGpecon");
					}
				}
			}
			/// <summary>
			/// Each setter compares with != before notifying, so repeated assignment of the same
			/// rule stays silent.
			/// </summary>
			private VisualStateRule _UidUsuario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UidUsuario
			{
				get
				{
					return _UidUsuario;
				}

				set
				{
					if (_UidUsuario != value)
					{
						_UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}
				}
			}		
        }
	}
}
