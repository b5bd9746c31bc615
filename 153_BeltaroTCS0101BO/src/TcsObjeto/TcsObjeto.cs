/*
 * Defines the TcsObjeto entity, a record keyed by a Guid that owns three child collections:
 * TcsObjetoConteudo, TcsLayout and TcsTransacao, each matched on UidObjeto. FillDetails loads the
 * children through the domain service and keeps those whose key equals this entity's key.
 * AdjustHierarchyForSaving takes children that arrive in a ChangeSet without association data and
 * links them to this parent by writing index-based association maps on both sides. Scalar
 * properties validate their input and raise data-member change notifications, and
 * CreateMetaDataMaps maps them to the TCS_OBJETO columns. Nested INotifyPropertyChanged classes
 * hold per-column VisualStateRule values for each child grid. UidObjeto must hold the real key
 * before loading or save-time linking runs, because both compare every child against it.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.BO.Domains;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.TCS0101.BO.TcsObjeto
{
	#region Classe TcsObjeto
    /// <summary>
    /// BeltaRo ISG Entity which represents the object TcsObjeto.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = @"TcsObjeto")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_OBJETO.UID_OBJETO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsObjeto,TcsObjeto.TcsObjetoConteudo,TcsObjeto.TcsLayout,TcsObjeto.TcsTransacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjeto];ReadOnly[false];Entities[TCS_OBJETO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_OBJETO];EdmParentEntityName[];IsIQueryable[true]")]
    public class TcsObjeto : Entity
    {

		#region Fields
		/// <summary>
		/// Backing fields for the scalar properties. Each is written through its property setter,
		/// which validates and raises change notifications. The exception is _TemporaryUidObjeto,
		/// which its own getter may also fill.
		/// </summary>
		private string _ClasseNome;
		private string _DescObjeto;
		/// <summary>
		/// Stored as a byte, so only 0 to 255 fit. The allowed codes come from the TipoObjeto
		/// domain returned by GetLxTipoObjetoValues.
		/// </summary>
		private byte _LxTipoObjeto;
		private string _PathObjeto;
		/// <summary>
		/// Primary key. It holds Guid.Empty until OnAfterAdd or the setter assigns a value, and
		/// every child lookup in FillDetails and AdjustHierarchyForSaving compares against it.
		/// </summary>
		private System.Guid _UidObjeto;
		private Boolean _ObjetoBeltaro;
		/// <summary>
		/// Starts as Guid.Empty. The TemporaryUidObjeto getter copies the current key into it on
		/// the first read while it is still unset.
		/// </summary>
		private System.Guid _TemporaryUidObjeto;
		/// <summary>
		/// Child collections. Each stays null until it is first read (the getter then substitutes
		/// an empty List) or until FillDetails or AdjustHierarchyForSaving assigns it.
		/// </summary>
		private IEnumerable<TcsLayout> _TcsLayoutList;
		private IEnumerable<TcsObjetoConteudo> _TcsObjetoConteudoList;
		private IEnumerable<TcsTransacao> _TcsTransacaoList;
		
		#region VisualStateRules ClasseNomeStateRule	
		/// <summary>
		/// Per-column display rules. They are never serialized and stay null until a caller assigns
		/// them.
		/// </summary>
		private VisualStateRule  _ClasseNomeStateRule;
		#endregion
		#region VisualStateRules DescObjetoStateRule	
		private VisualStateRule  _DescObjetoStateRule;
		#endregion
		#region VisualStateRules LxTipoObjetoStateRule	
		private VisualStateRule  _LxTipoObjetoStateRule;
		#endregion
		#region VisualStateRules PathObjetoStateRule	
		private VisualStateRule  _PathObjetoStateRule;
		#endregion
		#region VisualStateRules UidObjetoStateRule	
		private VisualStateRule  _UidObjetoStateRule;
		#endregion
		#region VisualStateRules ObjetoBeltaroStateRule	
		private VisualStateRule  _ObjetoBeltaroStateRule;
		#endregion
		#region VisualStateRules TcsObjetoConteudoListStateRule
		/// <summary>
		/// Rule holders for the three child grids. Each is created on the first read of its
		/// property and then kept, because those properties have no setter.
		/// </summary>
		private TcsObjetoConteudoVisualStateRule _TcsObjetoConteudoListStateRule;
		#endregion
		#region VisualStateRules TcsLayoutListStateRule
		private TcsLayoutVisualStateRule _TcsLayoutListStateRule;
		#endregion
		#region VisualStateRules TcsTransacaoListStateRule
		private TcsTransacaoVisualStateRule _TcsTransacaoListStateRule;
		#endregion		
		

		
		#endregion

		#region Methods
				#region FillDetails
        /// <summary>
        /// Fills the three child collections for this entity. Each service call receives the same
        /// serializedEntitySearch (null when omitted), and the returned rows are filtered in memory
        /// to those whose UidObjeto equals this key. ToArray materializes the result, so later
        /// enumerations do not re-run the query. UidObjeto must already hold the right key; with
        /// Guid.Empty, only children whose key is also empty would match. Each assignment passes a
        /// new array, so each setter sees a new reference and raises PropertyChanged.
        /// </summary>
        public virtual void FillDetails(TcsObjetoDomainService context, string serializedEntitySearch = null)
        {
			// Entities
			#region Associação TcsObjetoTcsObjetoConteudo
			this.TcsObjetoConteudoList = context.GetTcsObjetoConteudoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidObjeto == this.UidObjeto).ToArray();
			#endregion Associação TcsObjetoTcsObjetoConteudo
			#region Associação TcsObjetoTcsLayout
			// Layouts follow the same pattern. The new array replaces whatever list was there,
			// including one built earlier by AdjustHierarchyForSaving.
			this.TcsLayoutList = context.GetTcsLayoutByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidObjeto == this.UidObjeto).ToArray();
			#endregion Associação TcsObjetoTcsLayout
			#region Associação TcsObjetoTcsTransacao
			// Transactions are loaded last in the same way. The three loads do not depend on each
			// other, so their order has no effect on the result.
			this.TcsTransacaoList = context.GetTcsTransacaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidObjeto == this.UidObjeto).ToArray();
			#endregion Associação TcsObjetoTcsTransacao
			
        }      
		#endregion

		#region AdjustHierarchyForSaving
        /// <summary>
        /// Called with this entity's own change-set entry and the whole ChangeSet; rebuilds parent
        /// and child links for children sent without association data. For each child type it
        /// selects entries that hold that type and meet four conditions: a null parent reference,
        /// null Associations, null OriginalAssociations and a UidObjeto equal to this key. It links
        /// them only when at least one such entry exists and this entity's list of that type is
        /// still empty. It returns true if any of the three collections was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
			// Set by any of the three blocks below, so the result is true if at least one block
			// linked children.
			var adjusted = false;
			#region TcsObjetoConteudo TcsObjetoConteudoList	   
			// Both association maps must be null for an entry to match. Entries that already carry
			// link data are therefore skipped, and a second call on the same change set finds no
			// candidates and changes nothing.
			var changesetTcsObjetoConteudoList = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsObjetoConteudo && ((TcsObjetoConteudo)e.Entity).TcsObjeto == null && e.Associations == null && e.OriginalAssociations == null && ((TcsObjetoConteudo)e.Entity).UidObjeto == this.UidObjeto).ToList();
            // Count() goes through the getter, which turns a null list into an empty List, so a
            // parent that was never loaded counts 0. A parent that already has children of this
            // type is left untouched even when unlinked entries exist.
            if (changesetTcsObjetoConteudoList.Count > 0 && this.TcsObjetoConteudoList.Count() == 0)
            {
                // The list holds the same entity objects that sit in the change set, in change-set
                // order.
                this.TcsObjetoConteudoList = changesetTcsObjetoConteudoList.Select(e => (TcsObjetoConteudo)e.Entity).ToList();
                // Collects each child's position in ChangeSetEntries. Association maps point at
                // entries by list index, not by key.
                var childsIndex = new List<int>();
                // Position of this entity's own entry, which every child will point back to.
                // IndexOf returns -1 if that entry is not in the list.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in changesetTcsObjetoConteudoList)
                {
                    // Worked example: entry [0] is this TcsObjeto and entries [1] and [2] are
                    // TcsObjetoConteudo with the same UidObjeto. Then parentIndex is 0 and
                    // childsIndex becomes [1, 2]. Each child gets Associations {TcsObjeto: [0]},
                    // and this entry gets {TcsObjetoConteudoList: [1, 2]}.
                    childsIndex.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((TcsObjetoConteudo)childEntity.Entity).TcsObjeto = this;
                    // The child's map is created fresh. The filter above already required it to be
                    // null, so no existing link data is overwritten.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntity.Associations).Add("TcsObjeto", new int[] { parentIndex});
                }
                // Marked before the parent map is written, because the children have already been
                // changed at this point.
                adjusted = true;
                // The parent's map is shared by all three blocks. It is created only if no block
                // has created it yet, and each block adds its own key.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsObjetoConteudoList", childsIndex.ToArray());
            }
			#endregion TcsObjetoConteudo TcsObjetoConteudoList
			#region TcsLayout TcsLayoutList	   
			// The same selection for layouts. Matching children get the key TcsObjeto on their own
			// map, and the parent gets TcsLayoutList.
			var changesetTcsLayoutList = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsLayout && ((TcsLayout)e.Entity).TcsObjeto == null && e.Associations == null && e.OriginalAssociations == null && ((TcsLayout)e.Entity).UidObjeto == this.UidObjeto).ToList();
            // Linking happens only when the parent holds no layouts yet, as in the block above.
            if (changesetTcsLayoutList.Count > 0 && this.TcsLayoutList.Count() == 0)
            {
                this.TcsLayoutList = changesetTcsLayoutList.Select(e => (TcsLayout)e.Entity).ToList();
                var childsIndex = new List<int>();
                // Looked up again per block. The result is the same index as in the first block,
                // because the entry list is not reordered here.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in changesetTcsLayoutList)
                {
                    // With the example above, a layout at entry [3] would add 3 to this block's
                    // index list and leave the TcsObjetoConteudoList key unchanged.
                    childsIndex.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((TcsLayout)childEntity.Entity).TcsObjeto = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntity.Associations).Add("TcsObjeto", new int[] { parentIndex});
                }
                adjusted = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsLayoutList", childsIndex.ToArray());
            }
			#endregion TcsLayout TcsLayoutList
			#region TcsTransacao TcsTransacaoList	   
			// The same selection for transactions. Matching children get the key TcsObjeto, and
			// the parent gets TcsTransacaoList.
			var changesetTcsTransacaoList = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsTransacao && ((TcsTransacao)e.Entity).TcsObjeto == null && e.Associations == null && e.OriginalAssociations == null && ((TcsTransacao)e.Entity).UidObjeto == this.UidObjeto).ToList();
            // Skipped when no candidate exists or when this entity already holds transactions.
            if (changesetTcsTransacaoList.Count > 0 && this.TcsTransacaoList.Count() == 0)
            {
                this.TcsTransacaoList = changesetTcsTransacaoList.Select(e => (TcsTransacao)e.Entity).ToList();
                var childsIndex = new List<int>();
                // The same parent position as in the other two blocks.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in changesetTcsTransacaoList)
                {
                    // Each transaction child records its own index and then points back to the
                    // parent's index.
                    childsIndex.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((TcsTransacao)childEntity.Entity).TcsObjeto = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntity.Associations).Add("TcsObjeto", new int[] { parentIndex});
                }
                // Any linked block makes the method return true.
                adjusted = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsTransacaoList", childsIndex.ToArray());
            }
			#endregion TcsTransacao TcsTransacaoList
			
            // False means no collection, no child entity and no association map was touched.
            return adjusted;
        } 
		#endregion  
		

		#region Properties

		#region ClasseNome Property

		/// <summary>
        /// ClasseNome property.
        /// BeltaRo Attributes: 
		/// Precision [250:0], FieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [TextBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [False], FilterDataKey [TCS_OBJETO.CLASSE_NOME].
		/// </summary>
		[XmlAttribute]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.CLASSE_NOME]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO.CLASSE_NOME" )]
		[BeltaroStringLength(250)]
        [DataMember(IsRequired = true, Name = "ClasseNome", EmitDefaultValue=true)]
        [Display(Name = @"Classe", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public String ClasseNome
        {
            get 
            {
                return this._ClasseNome;
            }
            set 
            {
                // If the new value equals the current one (strings compare by content), the setter
                // returns without validation or notifications. Otherwise ValidateProperty checks
                // the incoming value while the field still holds the old one. Then
                // RaiseDataMemberChanging and RaiseDataMemberChanged bracket the assignment, in
                // that order.
                if (this._ClasseNome != value)
                {
					// Validation runs before the Changing notification, so the field is assigned
					// only after the value has passed this check.
					ValidateProperty("ClasseNome", value);
                     RaiseDataMemberChanging("ClasseNome");
                     this._ClasseNome = value;
                     RaiseDataMemberChanged("ClasseNome");
                    }

            }
        }

        #endregion ClasseNome Property

		#region DescObjeto Property

		/// <summary>
        /// DescObjeto property.
        /// BeltaRo Attributes: 
		/// Precision [60:0], FieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [TextBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [False], FilterDataKey [TCS_OBJETO.DESC_OBJETO].
		/// </summary>
		[XmlAttribute]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.DESC_OBJETO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO.DESC_OBJETO" )]
		[BeltaroStringLength(60)]
        [DataMember(IsRequired = true, Name = "DescObjeto", EmitDefaultValue=true)]
        [Display(Name = @"Descrição", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public String DescObjeto
        {
            get 
            {
                return this._DescObjeto;
            }
            set 
            {
                // The same setter sequence as ClasseNome. This column's BeltaroStringLength limit
                // is 60 characters.
                if (this._DescObjeto != value)
                {
					ValidateProperty("DescObjeto", value);
                     RaiseDataMemberChanging("DescObjeto");
                     this._DescObjeto = value;
                     RaiseDataMemberChanged("DescObjeto");
                    }

            }
        }

        #endregion DescObjeto Property

		#region LxTipoObjeto Property

		/// <summary>
        /// LxTipoObjeto property.
        /// BeltaRo Attributes: 
		/// Precision [3:0], FieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [TipoObjeto], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [ComboBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [False], FilterDataKey [TCS_OBJETO.LX_TIPO_OBJETO].
		/// </summary>
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoObjeto];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO.LX_TIPO_OBJETO" )]
        [DataMember(IsRequired = true, Name = "LxTipoObjeto", EmitDefaultValue=true)]
        [Display(Name = @"Tipo Objeto", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public byte LxTipoObjeto
        {
            get 
            {
                return this._LxTipoObjeto;
            }
            set 
            {
                // Compared as a byte. On a new instance, assigning 0 matches the default value, so
                // nothing is validated or raised.
                if (this._LxTipoObjeto != value)
                {
					// Among the scalar properties, only this one carries BeltaroRequired with
					// ForceAlways set.
					ValidateProperty("LxTipoObjeto", value);
                     RaiseDataMemberChanging("LxTipoObjeto");
                     this._LxTipoObjeto = value;
                     RaiseDataMemberChanged("LxTipoObjeto");
                    }

            }
        }

        #endregion LxTipoObjeto Property

		#region PathObjeto Property

		/// <summary>
        /// PathObjeto property.
        /// BeltaRo Attributes: 
		/// Precision [2000:0], FieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [True], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [EditBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [False], FilterDataKey [TCS_OBJETO.PATH_OBJETO].
		/// </summary>
		[XmlAttribute]
		[BeltaroStringLength(2000)]
		[FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.PATH_OBJETO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO.PATH_OBJETO" )]
        [DataMember(Name = "PathObjeto", EmitDefaultValue=true)]
        [Display(Name = @"Path", Description = @"", Order = 4, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public String PathObjeto
        {
            get 
            {
                return this._PathObjeto;
            }
            set 
            {
                // This property carries no BeltaroRequired attribute, unlike the other mapped
                // properties, so null is an ordinary value here. The length limit is 2000
                // characters.
                if (this._PathObjeto != value)
                {
					ValidateProperty("PathObjeto", value);
                     RaiseDataMemberChanging("PathObjeto");
                     this._PathObjeto = value;
                     RaiseDataMemberChanged("PathObjeto");
                    }

            }
        }

        #endregion PathObjeto Property

		#region UidObjeto Property

		/// <summary>
        /// UidObjeto property.
        /// BeltaRo Attributes: 
		/// Precision [12:0], FieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [TextBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [False], FilterDataKey [TCS_OBJETO.UID_OBJETO].
		/// </summary>
		[Key()]
		[XmlAttribute]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.UID_OBJETO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO.UID_OBJETO" )]
        [DataMember(IsRequired = true, Name = "UidObjeto", EmitDefaultValue=true)]
        [Display(Name = @"Uid Objeto", Description = @"", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public System.Guid UidObjeto
        {
            get 
            {
                return this._UidObjeto;
            }
            set 
            {
                // Changing the key does not touch loaded children; they keep the old UidObjeto.
                // FillDetails and AdjustHierarchyForSaving would then no longer match them.
                if (this._UidObjeto != value)
                {
					// This is the same validation path that OnAfterAdd goes through when it
					// assigns a new Guid.
					ValidateProperty("UidObjeto", value);
                     RaiseDataMemberChanging("UidObjeto");
                     this._UidObjeto = value;
                     RaiseDataMemberChanged("UidObjeto");
                    }

            }
        }

        #endregion UidObjeto Property

		#region ObjetoBeltaro Property

		/// <summary>
        /// ObjetoBeltaro property.
        /// BeltaRo Attributes: 
		/// Precision [0], FieldLookUpInfo [false], IsEditable [False], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [TextBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [True], FilterDataKey [false].
		/// </summary>
		[XmlAttribute]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false" )]
        [DataMember(IsRequired = true, Name = "ObjetoBeltaro", EmitDefaultValue=true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [RoundtripOriginal]
        public Boolean ObjetoBeltaro
        {
            get 
            {
                return this._ObjetoBeltaro;
            }
            set 
            {
                // This flag has no entry in CreateMetaDataMaps, and its publication EdmKey is the
                // text false. It therefore travels only through the data contract and XML
                // serialization.
                if (this._ObjetoBeltaro != value)
                {
					ValidateProperty("ObjetoBeltaro", value);
                     RaiseDataMemberChanging("ObjetoBeltaro");
                     this._ObjetoBeltaro = value;
                     RaiseDataMemberChanged("ObjetoBeltaro");
                    }

            }
        }

        #endregion ObjetoBeltaro Property

		#region TemporaryUidObjeto Property

		/// <summary>
        /// TemporaryUidObjeto property.
        /// BeltaRo Attributes: 
		/// Precision [12:0], DefaultFieldLookUpInfo [ ], IsEditable [True], IsStringMask [False], IsCpfCnpj [False], IsBatchKeyGeneration [False], IsNull [False], IsArrayBatchKeyGeneration [False], ActionsAfterAutomaticGeneratedKey [None], BatchGenerationArrayLenght [0], DomainName [ ], LookUpInfo [ ], KpiName [ ], KpiRelatedAttribute [ ], BatchKeyGenerationLength [0], DefaultValue [ ], DataFormatString [ ], OrderByOrientation [Ascending], OrderBySequence [-1], AggregationFunction [None], ObjectClass [TextBox], ConnectedField [ ], AutomaticSequencyPrefix [ ], Mask [ ], MaskType [ ], ExcludedAsFilter [ False], FilterDataKey [ ]
		/// </summary>
		[XmlAttribute]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Display(Name = @"Uid Objeto (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Editable(true)]
        public System.Guid TemporaryUidObjeto
        {
            get 
            {
				// The getter copies the key on the first read while the temporary value is unset.
				// After that it no longer follows UidObjeto. Example: a read after OnAfterAdd
				// returns that new Guid, and a later change of UidObjeto leaves this value at the
				// first Guid.
				if (this._TemporaryUidObjeto.IsNullOrEmpty())
					this._TemporaryUidObjeto = this._UidObjeto;
                return this._TemporaryUidObjeto;
            }
            set 
            {
                // Unlike the mapped properties, this setter raises no notifications and runs no
                // validation. The value is serialized under the name EntityKeyLocalRelation.
                if (this._TemporaryUidObjeto != value)
                    this._TemporaryUidObjeto = value;

            }
        }

        #endregion TemporaryUidObjeto Property

		#region TcsLayoutList Property

		/// <summary>
        /// TcsLayoutList property.
        /// BeltaRo Attributes: 
		/// LookUpInfo [ ]
		/// </summary>
		[Association("FK_TcsObjeto_TcsLayout", "UidObjeto", "UidObjeto", IsForeignKey=false)]
		[Composition()]
        [DataMember(Name = "TcsLayoutList", EmitDefaultValue=true)]
        [Display(AutoGenerateField = false)]
		[Include()]
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		#pragma warning disable 0419, 1574
        public IEnumerable<TcsLayout> TcsLayoutList
        {
            get 
            {
				// Never returns null: a missing list becomes an empty List.
				// AdjustHierarchyForSaving depends on this when it calls Count().
				if (this._TcsLayoutList == null)
					this._TcsLayoutList = new List<TcsLayout>();
				return this._TcsLayoutList;
            }
            set 
            {
                // Compares by reference. Assigning the same instance is ignored, while any other
                // instance raises PropertyChanged even if its contents are equal. Collection
                // changes raise no data-member Changing or Changed events and run no validation.
                if (this._TcsLayoutList != value)
                {
                     this._TcsLayoutList = value;
                     this.RaisePropertyChanged("TcsLayoutList");
                    }

            }
        }
		#pragma warning restore 0419, 1574

        #endregion TcsLayoutList Property

		#region TcsObjetoConteudoList Property

		/// <summary>
        /// TcsObjetoConteudoList property.
        /// BeltaRo Attributes: 
		/// LookUpInfo [ ]
		/// </summary>
		[Association("FK_TcsObjeto_TcsObjetoConteudo", "UidObjeto", "UidObjeto", IsForeignKey=false)]
		[Composition()]
        [DataMember(Name = "TcsObjetoConteudoList", EmitDefaultValue=true)]
        [Display(AutoGenerateField = false)]
		[Include()]
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		#pragma warning disable 0419, 1574
        public IEnumerable<TcsObjetoConteudo> TcsObjetoConteudoList
        {
            get 
            {
				// Substitutes an empty List for null, so FillDetails and AdjustHierarchyForSaving
				// can read the list before anything has been assigned.
				if (this._TcsObjetoConteudoList == null)
					this._TcsObjetoConteudoList = new List<TcsObjetoConteudo>();
				return this._TcsObjetoConteudoList;
            }
            set 
            {
                // Raises PropertyChanged only when a different list instance is assigned; adding
                // items to the current list raises nothing here.
                if (this._TcsObjetoConteudoList != value)
                {
                     this._TcsObjetoConteudoList = value;
                     this.RaisePropertyChanged("TcsObjetoConteudoList");
                    }

            }
        }
		#pragma warning restore 0419, 1574

        #endregion TcsObjetoConteudoList Property

		#region TcsTransacaoList Property

		/// <summary>
        /// TcsTransacaoList property.
        /// BeltaRo Attributes: 
		/// LookUpInfo [ ]
		/// </summary>
		[Association("FK_TcsObjeto_TcsTransacao", "UidObjeto", "UidObjeto", IsForeignKey=false)]
		[Composition()]
        [DataMember(Name = "TcsTransacaoList", EmitDefaultValue=true)]
        [Display(AutoGenerateField = false)]
		[Include()]
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		#pragma warning disable 0419, 1574
        public IEnumerable<TcsTransacao> TcsTransacaoList
        {
            get 
            {
				// Returns an empty List instead of null, so Count() and enumeration of the list
				// are always possible.
				if (this._TcsTransacaoList == null)
					this._TcsTransacaoList = new List<TcsTransacao>();
				return this._TcsTransacaoList;
            }
            set 
            {
                // Uses the same reference comparison as the other two collection setters.
                if (this._TcsTransacaoList != value)
                {
                     this._TcsTransacaoList = value;
                     this.RaisePropertyChanged("TcsTransacaoList");
                    }

            }
        }
		#pragma warning restore 0419, 1574

        #endregion TcsTransacaoList Property
		#region CreateMetadataMaps
        /// <summary>
        /// Adds the column map for TCS_OBJETO to the maps built by the base class. The entry is
        /// reused if the base already registered this entity set. ObjetoBeltaro and
        /// TemporaryUidObjeto are never mapped to columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base maps are built first so that this entity's columns can be appended to them.
			var mapsList = base.CreateMetaDataMaps();
			// Looks up the entry by its qualified set name. FirstOrDefault yields null when the
			// base did not register this set.
			var metadata = mapsList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_OBJETO").FirstOrDefault();
			if (metadata == null)
			{
				// A new entry starts with CheckExistence false and is tied to the TCS_OBJETO model
				// type.
				metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_OBJETO), QualifiedEntitySetName = "TCS0101.TCS_OBJETO" };
				mapsList.Add(metadata);
			}
			// Only UidObjeto is flagged as a key, matching the [Key] attribute on the property,
			// and only this entry sets TargetKeyName.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjeto", Target = "UID_OBJETO", TargetKeyName =  "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ClasseNome", Target = "CLASSE_NOME", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescObjeto", Target = "DESC_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PathObjeto", Target = "PATH_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			// Each Source must match a property name exactly and each Target a TCS_OBJETO column.
			// Renaming a property requires updating its entry here too.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoObjeto", Target = "LX_TIPO_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			return mapsList;
		}
        #endregion
		#region OnAfterAdd
		/// <summary>
		/// Gives a newly added entity a fresh random key, assigned through the validating setter.
		/// Children compare against this key, so it must be set before they are loaded or linked.
		/// Calling it again replaces the key and orphans any children that use the old one.
		/// </summary>
		public void OnAfterAdd()
		{
			this.UidObjeto = Guid.NewGuid();
		}
		#endregion OnAfterAdd
		#region OnBeforeDelete
		public void OnBeforeDelete()
		{
		}
		#endregion OnBeforeDelete
		#region IBusinessContext Members
        /// <summary>
        /// Always returns null, and it is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
        #region IncludeCustomer
		#endregion IncludeCustomer

		#region VisualStateRules implemention
		#region ClasseNomeStateRule

		/// <summary>
		/// Display-rule properties are kept out of both serializers, so they never travel with the
		/// entity. The setter raises PropertyChanged only when a different rule instance is
		/// assigned.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule ClasseNomeStateRule
		{
			get 
			{ 
				return this._ClasseNomeStateRule; 
			}
			set
			{
				if (this._ClasseNomeStateRule != value)
				{
				   this._ClasseNomeStateRule = value;
				   this.RaisePropertyChanged("ClasseNomeStateRule");
				}           
			}
		}
		#endregion ClasseNomeStateRule		
		#region DescObjetoStateRule

		/// <summary>
		/// Uses the same reference check and notification as ClasseNomeStateRule.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule DescObjetoStateRule
		{
			get 
			{ 
				return this._DescObjetoStateRule; 
			}
			set
			{
				if (this._DescObjetoStateRule != value)
				{
				   this._DescObjetoStateRule = value;
				   this.RaisePropertyChanged("DescObjetoStateRule");
				}           
			}
		}
		#endregion DescObjetoStateRule		
		#region LxTipoObjetoStateRule

		/// <summary>
		/// Rule for the LxTipoObjeto combo box, whose choices come from GetLxTipoObjetoValues.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule LxTipoObjetoStateRule
		{
			get 
			{ 
				return this._LxTipoObjetoStateRule; 
			}
			set
			{
				if (this._LxTipoObjetoStateRule != value)
				{
				   this._LxTipoObjetoStateRule = value;
				   this.RaisePropertyChanged("LxTipoObjetoStateRule");
				}           
			}
		}
		#endregion LxTipoObjetoStateRule
		#endregion		
		#region GetLxTipoObjetoValues
		/// <summary>
		/// Returns the dictionary that TipoObjeto.GetValues builds; TipoObjeto is the domain named
		/// in LxTipoObjeto's metadata. Its content depends entirely on that domain type.
		/// </summary>
		public Dictionary<string, string> GetLxTipoObjetoValues()
		{
			return TipoObjeto.GetValues();
		}
		#endregion GetLxTipoObjetoValues
		#region PathObjetoStateRule

		/// <summary>
		/// Same pattern: assigning the current instance again raises nothing.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule PathObjetoStateRule
		{
			get 
			{ 
				return this._PathObjetoStateRule; 
			}
			set
			{
				if (this._PathObjetoStateRule != value)
				{
				   this._PathObjetoStateRule = value;
				   this.RaisePropertyChanged("PathObjetoStateRule");
				}           
			}
		}
		#endregion PathObjetoStateRule
		#region UidObjetoStateRule

		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule UidObjetoStateRule
		{
			get 
			{ 
				return this._UidObjetoStateRule; 
			}
			set
			{
				if (this._UidObjetoStateRule != value)
				{
				   this._UidObjetoStateRule = value;
				   this.RaisePropertyChanged("UidObjetoStateRule");
				}           
			}
		}
		#endregion UidObjetoStateRule
		#region ObjetoBeltaroStateRule

		/// <summary>
		/// Rule for the flag that has no mapped column.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public VisualStateRule ObjetoBeltaroStateRule
		{
			get 
			{ 
				return this._ObjetoBeltaroStateRule; 
			}
			set
			{
				if (this._ObjetoBeltaroStateRule != value)
				{
				   this._ObjetoBeltaroStateRule = value;
				   this.RaisePropertyChanged("ObjetoBeltaroStateRule");
				}           
			}
		}
		#endregion ObjetoBeltaroStateRule	
		#region TcsObjetoConteudoListStateRule
		/// <summary>
		/// Get-only and created lazily, so bindings always receive an object whose per-column rules
		/// they can set. The instance is never replaced after creation.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public TcsObjetoConteudoVisualStateRule TcsObjetoConteudoListStateRule
		{
			get
			{
				if (this._TcsObjetoConteudoListStateRule == null)
					this._TcsObjetoConteudoListStateRule = new TcsObjetoConteudoVisualStateRule();
				return this._TcsObjetoConteudoListStateRule;
			}
		}
		#endregion TcsObjetoConteudoListStateRule
		#region TcsLayoutListStateRule
		/// <summary>
		/// Same lazy creation, for the layout grid.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public TcsLayoutVisualStateRule TcsLayoutListStateRule
		{
			get
			{
				if (this._TcsLayoutListStateRule == null)
					this._TcsLayoutListStateRule = new TcsLayoutVisualStateRule();
				return this._TcsLayoutListStateRule;
			}
		}
		#endregion TcsLayoutListStateRule
		#region TcsTransacaoListStateRule
		/// <summary>
		/// Same lazy creation, for the transaction grid.
		/// </summary>
		[IgnoreDataMember, XmlIgnore()]
		public TcsTransacaoVisualStateRule TcsTransacaoListStateRule
		{
			get
			{
				if (this._TcsTransacaoListStateRule == null)
					this._TcsTransacaoListStateRule = new TcsTransacaoVisualStateRule();
				return this._TcsTransacaoListStateRule;
			}
		}
		#endregion TcsTransacaoListStateRule

		#endregion 

        #region Class TcsObjetoConteudoVisualStateRule
		/// <summary>
		/// Holds one VisualStateRule for the whole TcsObjetoConteudo grid (All) and one for each of
		/// its columns. Each setter raises PropertyChanged only when a different rule instance is
		/// assigned.
		/// </summary>
		public class TcsObjetoConteudoVisualStateRule : INotifyPropertyChanged
        {
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
				// Checks for subscribers before invoking, because an event with no handlers is
				// null.
				if (!(PropertyChanged.IsNull()))
					PropertyChanged(this, e);
            }
			
			/// <summary>
			/// Wraps the property name in event arguments so that each setter needs only one call.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

			/// <summary>
			/// The grid-wide rule first, then one rule per TcsObjetoConteudo column.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _ConteudoXml;
			private VisualStateRule _UidObjeto;
			private VisualStateRule _UidObjetoConteudo;
			public event PropertyChangedEventHandler PropertyChanged;

		
			#region All

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule All
			{
				get { return this._All; }
				set
				{
					// Assigning the same instance is ignored, so rebinding an unchanged rule does
					// not notify listeners.
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}           
				}
			}
			#endregion All	
			#region ConteudoXml

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule ConteudoXml
			{
				get { return this._ConteudoXml; }
				set
				{
					if (this._ConteudoXml != value)
					{
						this._ConteudoXml = value;
						this.RaisePropertyChanged("ConteudoXml");
					}           
				}
			}
			#endregion ConteudoXml	
			#region UidObjeto

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidObjeto
			{
				get { return this._UidObjeto; }
				set
				{
					if (this._UidObjeto != value)
					{
						this._UidObjeto = value;
						this.RaisePropertyChanged("UidObjeto");
					}           
				}
			}
			#endregion UidObjeto	
			#region UidObjetoConteudo

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidObjetoConteudo
			{
				get { return this._UidObjetoConteudo; }
				set
				{
					if (this._UidObjetoConteudo != value)
					{
						this._UidObjetoConteudo = value;
						this.RaisePropertyChanged("UidObjetoConteudo");
					}           
				}
			}
			#endregion UidObjetoConteudo			
		}
		#endregion
        #region Class TcsLayoutVisualStateRule
		/// <summary>
		/// The same structure for the TcsLayout grid: a grid-wide rule plus one rule per layout
		/// column, each notifying on reference change.
		/// </summary>
		public class TcsLayoutVisualStateRule : INotifyPropertyChanged
        {
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
				// Guards against a null event when nothing has subscribed.
				if (!(PropertyChanged.IsNull()))
					PropertyChanged(this, e);
            }
			
			protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

			/// <summary>
			/// The grid-wide rule followed by one rule per TcsLayout column.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _ConteudoXml;
			private VisualStateRule _DescLayout;
			private VisualStateRule _Detalhes;
			private VisualStateRule _Idioma;
			private VisualStateRule _Inativo;
			private VisualStateRule _LayoutPadrao;
			private VisualStateRule _LxConteudoObjeto;
			private VisualStateRule _LxTipoLayout;
			private VisualStateRule _NomeUsuario;
			private VisualStateRule _PossuiFiltro;
			private VisualStateRule _Publico;
			private VisualStateRule _UidLayout;
			private VisualStateRule _UidObjeto;
			private VisualStateRule _UidObjetoConteudo;
			private VisualStateRule _UidUsuario;
			private VisualStateRule _UltAtualizacao;
			/// <summary>
			/// Rule for the layout flag. It is declared last here, and its property sits at the end
			/// of the class.
			/// </summary>
			private VisualStateRule _LayoutBeltaro;
			public event PropertyChangedEventHandler PropertyChanged;

		
			#region All

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule All
			{
				get { return this._All; }
				set
				{
					// Uses the same reference check as every rule setter in these nested classes.
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}           
				}
			}
			#endregion All	
			#region ConteudoXml

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule ConteudoXml
			{
				get { return this._ConteudoXml; }
				set
				{
					if (this._ConteudoXml != value)
					{
						this._ConteudoXml = value;
						this.RaisePropertyChanged("ConteudoXml");
					}           
				}
			}
			#endregion ConteudoXml	
			#region DescLayout

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule DescLayout
			{
				get { return this._DescLayout; }
				set
				{
					if (this._DescLayout != value)
					{
						this._DescLayout = value;
						this.RaisePropertyChanged("DescLayout");
					}           
				}
			}
			#endregion DescLayout	
			#region Detalhes

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule Detalhes
			{
				get { return this._Detalhes; }
				set
				{
					if (this._Detalhes != value)
					{
						this._Detalhes = value;
						this.RaisePropertyChanged("Detalhes");
					}           
				}
			}
			#endregion Detalhes	
			#region Idioma

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule Idioma
			{
				get { return this._Idioma; }
				set
				{
					if (this._Idioma != value)
					{
						this._Idioma = value;
						this.RaisePropertyChanged("Idioma");
					}           
				}
			}
			#endregion Idioma	
			#region Inativo

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule Inativo
			{
				get { return this._Inativo; }
				set
				{
					if (this._Inativo != value)
					{
						this._Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}           
				}
			}
			#endregion Inativo	
			#region LayoutPadrao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule LayoutPadrao
			{
				get { return this._LayoutPadrao; }
				set
				{
					if (this._LayoutPadrao != value)
					{
						this._LayoutPadrao = value;
						this.RaisePropertyChanged("LayoutPadrao");
					}           
				}
			}
			#endregion LayoutPadrao	
			#region LxConteudoObjeto

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule LxConteudoObjeto
			{
				get { return this._LxConteudoObjeto; }
				set
				{
					if (this._LxConteudoObjeto != value)
					{
						this._LxConteudoObjeto = value;
						this.RaisePropertyChanged("LxConteudoObjeto");
					}           
				}
			}
			#endregion LxConteudoObjeto	
			#region LxTipoLayout

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule LxTipoLayout
			{
				get { return this._LxTipoLayout; }
				set
				{
					if (this._LxTipoLayout != value)
					{
						this._LxTipoLayout = value;
						this.RaisePropertyChanged("LxTipoLayout");
					}           
				}
			}
			#endregion LxTipoLayout	
			#region NomeUsuario

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule NomeUsuario
			{
				get { return this._NomeUsuario; }
				set
				{
					if (this._NomeUsuario != value)
					{
						this._NomeUsuario = value;
						this.RaisePropertyChanged("NomeUsuario");
					}           
				}
			}
			#endregion NomeUsuario	
			#region PossuiFiltro

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule PossuiFiltro
			{
				get { return this._PossuiFiltro; }
				set
				{
					if (this._PossuiFiltro != value)
					{
						this._PossuiFiltro = value;
						this.RaisePropertyChanged("PossuiFiltro");
					}           
				}
			}
			#endregion PossuiFiltro	
			#region Publico

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule Publico
			{
				get { return this._Publico; }
				set
				{
					if (this._Publico != value)
					{
						this._Publico = value;
						this.RaisePropertyChanged("Publico");
					}           
				}
			}
			#endregion Publico	
			#region UidLayout

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidLayout
			{
				get { return this._UidLayout; }
				set
				{
					if (this._UidLayout != value)
					{
						this._UidLayout = value;
						this.RaisePropertyChanged("UidLayout");
					}           
				}
			}
			#endregion UidLayout	
			#region UidObjeto

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidObjeto
			{
				get { return this._UidObjeto; }
				set
				{
					// Holds the rule for the key column that ties a layout to its parent
					// TcsObjeto.
					if (this._UidObjeto != value)
					{
						this._UidObjeto = value;
						this.RaisePropertyChanged("UidObjeto");
					}           
				}
			}
			#endregion UidObjeto	
			#region UidObjetoConteudo

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidObjetoConteudo
			{
				get { return this._UidObjetoConteudo; }
				set
				{
					if (this._UidObjetoConteudo != value)
					{
						this._UidObjetoConteudo = value;
						this.RaisePropertyChanged("UidObjetoConteudo");
					}           
				}
			}
			#endregion UidObjetoConteudo	
			#region UidUsuario

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidUsuario
			{
				get { return this._UidUsuario; }
				set
				{
					if (this._UidUsuario != value)
					{
						this._UidUsuario = value;
						this.RaisePropertyChanged("UidUsuario");
					}           
				}
			}
			#endregion UidUsuario	
			#region UltAtualizacao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UltAtualizacao
			{
				get { return this._UltAtualizacao; }
				set
				{
					if (this._UltAtualizacao != value)
					{
						this._UltAtualizacao = value;
						this.RaisePropertyChanged("UltAtualizacao");
					}           
				}
			}
			#endregion UltAtualizacao
			#region LayoutBeltaro
			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule LayoutBeltaro
			{
				get { return this._LayoutBeltaro; }
				set
				{
					// Notifies only when a different rule instance is assigned, like the other
					// setters.
					if(this._LayoutBeltaro != value)
					{
						this._LayoutBeltaro = value;
						this.RaisePropertyChanged("LayoutBeltaro");
					}
				}
			}
			#endregion	LayoutBeltaro		
		}
		#endregion
        #region Class TcsTransacaoVisualStateRule
		/// <summary>
		/// The same structure for the TcsTransacao grid: a grid-wide rule plus one rule per
		/// transaction column.
		/// </summary>
		public class TcsTransacaoVisualStateRule : INotifyPropertyChanged
        {
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
				// Guards against a null event when nothing has subscribed.
				if (!(PropertyChanged.IsNull()))
					PropertyChanged(this, e);
            }
			
			protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

			/// <summary>
			/// The grid-wide rule followed by one rule per TcsTransacao column.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _ClasseNome;
			private VisualStateRule _CodTransacao;
			private VisualStateRule _DescTransacao;
			private VisualStateRule _Inativo;
			private VisualStateRule _LxTipoTransacao;
			private VisualStateRule _UidObjeto;
			private VisualStateRule _UidTransacao;
			public event PropertyChangedEventHandler PropertyChanged;

		
			#region All

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule All
			{
				get { return this._All; }
				set
				{
					// Reassigning the current instance raises nothing.
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}           
				}
			}
			#endregion All	
			#region ClasseNome

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule ClasseNome
			{
				get { return this._ClasseNome; }
				set
				{
					if (this._ClasseNome != value)
					{
						this._ClasseNome = value;
						this.RaisePropertyChanged("ClasseNome");
					}           
				}
			}
			#endregion ClasseNome	
			#region CodTransacao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule CodTransacao
			{
				get { return this._CodTransacao; }
				set
				{
					if (this._CodTransacao != value)
					{
						this._CodTransacao = value;
						this.RaisePropertyChanged("CodTransacao");
					}           
				}
			}
			#endregion CodTransacao	
			#region DescTransacao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule DescTransacao
			{
				get { return this._DescTransacao; }
				set
				{
					if (this._DescTransacao != value)
					{
						this._DescTransacao = value;
						this.RaisePropertyChanged("DescTransacao");
					}           
				}
			}
			#endregion DescTransacao	
			#region Inativo

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule Inativo
			{
				get { return this._Inativo; }
				set
				{
					if (this._Inativo != value)
					{
						this._Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}           
				}
			}
			#endregion Inativo	
			#region LxTipoTransacao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule LxTipoTransacao
			{
				get { return this._LxTipoTransacao; }
				set
				{
					if (this._LxTipoTransacao != value)
					{
						this._LxTipoTransacao = value;
						this.RaisePropertyChanged("LxTipoTransacao");
					}           
				}
			}
			#endregion LxTipoTransacao	
			#region UidObjeto

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidObjeto
			{
				get { return this._UidObjeto; }
				set
				{
					// Holds the rule for the key column that ties a transaction to its parent
					// TcsObjeto.
					if (this._UidObjeto != value)
					{
						this._UidObjeto = value;
						this.RaisePropertyChanged("UidObjeto");
					}           
				}
			}
			#endregion UidObjeto	
			#region UidTransacao

			[IgnoreDataMember, XmlIgnore()]
			public VisualStateRule UidTransacao
			{
				get { return this._UidTransacao; }
				set
				{
					// Holds the rule for the transaction's own key column and notifies only on a
					// new instance.
					if (this._UidTransacao != value)
					{
						this._UidTransacao = value;
						this.RaisePropertyChanged("UidTransacao");
					}           
				}
			}
			#endregion UidTransacao			
		}
		#endregion
		#endregion
    }
    #endregion
}
