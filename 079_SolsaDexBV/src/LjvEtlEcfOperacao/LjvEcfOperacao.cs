/*
 * Defines a data entity for one row of the LJV_ECF_OPERACAO table, published read-only through a
 * domain service, with a composed list of LjvEcfOperacaoDetalhe children linked by IdEcfOperacao.
 * Each scalar setter ignores assignments of an equal value. A changed value is validated, then
 * wrapped in changing/changed notifications. The child list is loaded on demand by FillDetails.
 * GetFlatEntities flattens the tree and ResetDetails clears it. During a save,
 * AdjustHierarchyForSaving rebuilds the parent/child links inside a ChangeSet for details that
 * arrived without association indices. CreateMetaDataMaps tells the data layer which table column
 * each property reads from and writes to.
 */
#pragma warning disable 1591
namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// The class is exported to the composition container as a plain object, with its full type
    /// name as metadata. The FunctionalPoint string declares a two-level composition hierarchy:
    /// this entity over its detail list. That hierarchy is the relation that FillDetails,
    /// GetFlatEntities and AdjustHierarchyForSaving walk.
    /// </summary>
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ECF_OPERACAO.ID_ECF_OPERACAO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlEcfOperacaoDomainService:LxStatusRegistro];CompositionHierarchy[LjvEcfOperacao,LjvEcfOperacao.LjvEcfOperacaoDetalhe];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEcfOperacao];ReadOnly[false];Entities[LJV_ECF_OPERACAO:IdEcfOperacao];SubQueryInfo[];EdmEntityName[LJV_ECF_OPERACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjvEcfOperacao")]
    public class LjvEcfOperacao : Entity
    {
        /// <summary>
        /// Backing fields for the published properties. Each setter compares against its field
        /// first, so assigning the current value raises no validation and no notifications.
        /// </summary>
        bool _Cancelado;
        int? _Ccf;
        int? _Cdc;
        int? _Coo;
        int? _Crz;
        DateTime _DataHoraEmissao;
        string _DenominacaoDocumento;
        short _Ecf;
        int? _Gnf;
        int? _Grg;
        Guid? _IdCaixaCtrl;
        Guid _IdEcf;
        Guid _IdEcfOperacao;
        byte _LxStatusRegistro;
        /// <summary>
        /// Holds a separate copy of the key. Its getter seeds it from _IdEcfOperacao, so it can
        /// keep an identity while the real key changes.
        /// </summary>
        Guid _TemporaryIdEcfOperacao;
        /// <summary>
        /// A null here means the details are not loaded or have been reset. The public getter never
        /// returns null, because it swaps in an empty list on read.
        /// </summary>
        IEnumerable<LjvEcfOperacaoDetalhe> _LjvEcfOperacaoDetalheList;
        
        /// <summary>
        /// Returns this entity followed by every descendant, depth first. For a parent whose two
        /// details each return only themselves, the result is [parent, detail1, detail2].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object> { this };
            // Count() enumerates the sequence. An empty list skips the loop and yields just
            // [this].
            if ((LjvEcfOperacaoDetalheList != null) &&
                (LjvEcfOperacaoDetalheList.Count() > 0))
            {
                foreach (var entity in LjvEcfOperacaoDetalheList)
                {
                    // Each detail contributes its own flattened list, so grandchildren come right
                    // after their parent in the result.
                    flatEntities.AddRange(entity.GetFlatEntities());
                }
            }
            return flatEntities;
        }
        
        /// <summary>
        /// Clears the loaded hierarchy bottom-up, so each detail drops its own children before this
        /// list is discarded. A later FillDetails will then see an empty list and query again.
        /// </summary>
        public virtual void ResetDetails()
        {
            // The read goes through the getter, which replaces null with an empty list. At worst
            // the loop runs over nothing.
            if (LjvEcfOperacaoDetalheList != null) 
            {
                foreach (var entity in LjvEcfOperacaoDetalheList)
                {
                    entity.ResetDetails();
                }
                // Assigning null goes through the setter, which raises a property-changed
                // notification when the list was non-null. It leaves the backing field null, so
                // the next read creates a fresh empty list.
                LjvEcfOperacaoDetalheList = null;
            }
        }
        
        /// <summary>
        /// Loads the detail rows owned by this operation from the domain service. A detail list
        /// that already holds items is left untouched, so repeated calls do not overwrite loaded or
        /// edited children. take above zero limits the load to the first take rows. Zero, the
        /// default, loads them all.
        /// </summary>
        public virtual void FillDetails(LjvEtlEcfOperacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = default(int))
        {
            // A null viewNames means load every detail view. Otherwise the details load only when
            // the caller names them explicitly.
            if (viewNames == null || viewNames.Contains("LjvEcfOperacaoDetalhe"))
            {
				// Any search criteria passed in arrive as a serialized List<EntitySearch>. Null or
				// empty input starts from an empty list, and the parent-key filter is then the
				// only criterion.
				var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Builds the clause IdEcfOperacao == this entity's key as three expressions:
				// field, operator, value. It is appended after the caller's criteria, so only this
				// parent's details match.
				var queryEntitySearch = new EntitySearch("LjvEcfOperacaoDetalhe");
				queryEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfOperacao"));
				queryEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));																				
				queryEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcfOperacao));
				entitySearchs.Add(queryEntitySearch);
				// The domain service takes criteria as a string, so the combined list is
				// serialized back before the query.
				var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
                // The query runs only when nothing is loaded yet. A null check here would pass
                // anyway through the getter, so in practice the Count() == 0 test decides.
                if ((LjvEcfOperacaoDetalheList == null) ||
                    (LjvEcfOperacaoDetalheList.Count() == 0))
                {
                    // With take = 20 the paged query starts at offset 0 and returns at most 20
                    // rows. Otherwise the unpaged, association-free query returns every match.
                    // Either way the result is materialized with ToArray, so the list no longer
                    // depends on the query.
                    if (take > 0) LjvEcfOperacaoDetalheList = context.GetPagedLjvEcfOperacaoDetalhe(search, 0, take, jEntitySearch).ToArray(); else LjvEcfOperacaoDetalheList = context.GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations(search, jEntitySearch).Select(r => r).ToArray(); 
                }
            }
        }
        
        /// <summary>
        /// Called for this entity's ChangeSetEntry during a save. It looks for detail entries in
        /// the same ChangeSet that carry this operation's key but no parent link and no association
        /// data. It attaches them to this parent and records index-based associations in both
        /// directions. It returns true only when it made that change.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjusted = false;
            // A detail qualifies only if it has no parent reference, has null Associations and
            // OriginalAssociations, and has an IdEcfOperacao equal to this key. Details already
            // linked by the client are left alone.
            var itemsToAdjust = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfOperacaoDetalhe && ((LjvEcfOperacaoDetalhe)e.Entity).LjvEcfOperacao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfOperacaoDetalhe)e.Entity).IdEcfOperacao == IdEcfOperacao).ToList();
            // The rebuild happens only while this parent's own list is empty. When the client
            // already sent the children with the parent, the existing hierarchy is kept.
            if (itemsToAdjust.Count > 0 && LjvEcfOperacaoDetalheList.Count() == 0)
            {
                // The qualifying details become this parent's child list, in ChangeSet order.
                LjvEcfOperacaoDetalheList = itemsToAdjust.Select(e => (LjvEcfOperacaoDetalhe)e.Entity).ToList();
                var associationIndices = new List<int>();
                // Associations are expressed as positions in ChangeSetEntries, so the parent's
                // index is what each child must point back to. IndexOf gives -1 if the entry
                // passed in is not in this ChangeSet.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in itemsToAdjust)
                {
                    // Example: with the parent at index 0 and details at indices 2 and 3,
                    // associationIndices becomes [2, 3], and each detail gets {"LjvEcfOperacao":
                    // [0]}.
                    associationIndices.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjvEcfOperacaoDetalhe)item.Entity).LjvEcfOperacao = this;
                    // A new dictionary is safe here, because the filter above admitted only
                    // entries whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LjvEcfOperacao", new[] { parentIndex });
                }
                adjusted = true;
                // The parent may already carry associations for other relations, so an existing
                // dictionary is reused. It must be a Dictionary<string, int[]> for the cast to
                // succeed. Dictionary.Add throws if the key "LjvEcfOperacaoDetalheList" is already
                // present.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvEcfOperacaoDetalheList", associationIndices.ToArray());
            }
            return adjusted;
        }

        [DataMember(IsRequired=true, Name="Cancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.CANCELADO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.CANCELADO")]
        [RoundtripOriginal()]
        public bool Cancelado
        {
            get
            {
                return _Cancelado;
            }
            set
            {
                // All scalar setters follow the same pattern: compare, validate, raise changing,
                // assign, raise changed. Validation comes before the changing notification and the
                // assignment. If it throws, the field keeps its old value and no change events
                // fire.
                if (_Cancelado != value)
                {
                    ValidateProperty("Cancelado", value);
                    RaiseDataMemberChanging("Cancelado");
                    _Cancelado = value;
                    RaiseDataMemberChanged("Cancelado");
                }
            }
        }

        [DataMember(Name="Ccf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.CCF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Ccf", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.CCF")]
        [RoundtripOriginal()]
        public int? Ccf
        {
            get
            {
                return _Ccf;
            }
            set
            {
                // Lifted comparison on int?: null versus 5 counts as a change, while null versus
                // null does not. Clearing an already-null value therefore raises nothing.
                if (_Ccf != value)
                {
                    ValidateProperty("Ccf", value);
                    RaiseDataMemberChanging("Ccf");
                    _Ccf = value;
                    RaiseDataMemberChanged("Ccf");
                }
            }
        }

        [DataMember(Name="Cdc", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.CDC];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Cdc", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.CDC")]
        [RoundtripOriginal()]
        public int? Cdc
        {
            get
            {
                return _Cdc;
            }
            set
            {
                if (_Cdc != value)
                {
                    ValidateProperty("Cdc", value);
                    RaiseDataMemberChanging("Cdc");
                    _Cdc = value;
                    RaiseDataMemberChanged("Cdc");
                }
            }
        }

        [DataMember(Name="Coo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.COO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Coo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.COO")]
        [RoundtripOriginal()]
        public int? Coo
        {
            get
            {
                return _Coo;
            }
            set
            {
                // Same nullable rule as Ccf. Only a real transition between null and a number, or
                // between two different numbers, triggers validation and events.
                if (_Coo != value)
                {
                    ValidateProperty("Coo", value);
                    RaiseDataMemberChanging("Coo");
                    _Coo = value;
                    RaiseDataMemberChanged("Coo");
                }
            }
        }

        [DataMember(Name="Crz", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.CRZ];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Crz", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.CRZ")]
        [RoundtripOriginal()]
        public int? Crz
        {
            get
            {
                return _Crz;
            }
            set
            {
                if (_Crz != value)
                {
                    ValidateProperty("Crz", value);
                    RaiseDataMemberChanging("Crz");
                    _Crz = value;
                    RaiseDataMemberChanged("Crz");
                }
            }
        }

        [DataMember(IsRequired=true, Name="DataHoraEmissao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.DATA_HORA_EMISSAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Data Hora Emissao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.DATA_HORA_EMISSAO")]
        [RoundtripOriginal()]
        public DateTime DataHoraEmissao
        {
            get
            {
                return _DataHoraEmissao;
            }
            set
            {
                // DateTime inequality compares ticks only. Two values with the same ticks but
                // different Kind count as equal, and the assignment is skipped.
                if (_DataHoraEmissao != value)
                {
                    ValidateProperty("DataHoraEmissao", value);
                    RaiseDataMemberChanging("DataHoraEmissao");
                    _DataHoraEmissao = value;
                    RaiseDataMemberChanged("DataHoraEmissao");
                }
            }
        }

        /// <summary>
        /// The column is declared with two characters, enforced by BeltaroStringLength(2) during
        /// ValidateProperty. DataMember IsRequired means serialization expects the member to be
        /// present.
        /// </summary>
        [DataMember(IsRequired=true, Name="DenominacaoDocumento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Denominacao Documento", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO")]
        [RoundtripOriginal()]
        [BeltaroStringLength(2)]
        public string DenominacaoDocumento
        {
            get
            {
                return _DenominacaoDocumento;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string held in a different instance is treated as no change.
                if (_DenominacaoDocumento != value)
                {
                    ValidateProperty("DenominacaoDocumento", value);
                    RaiseDataMemberChanging("DenominacaoDocumento");
                    _DenominacaoDocumento = value;
                    RaiseDataMemberChanged("DenominacaoDocumento");
                }
            }
        }

        [DataMember(IsRequired=true, Name="Ecf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.ECF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Ecf", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.ECF")]
        [RoundtripOriginal()]
        public short Ecf
        {
            get
            {
                return _Ecf;
            }
            set
            {
                // Stored as short, so values are limited to -32768..32767, even though the
                // FunctionalPoint string declares six digits of precision.
                if (_Ecf != value)
                {
                    ValidateProperty("Ecf", value);
                    RaiseDataMemberChanging("Ecf");
                    _Ecf = value;
                    RaiseDataMemberChanged("Ecf");
                }
            }
        }

        [DataMember(Name="Gnf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.GNF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Gnf", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.GNF")]
        [RoundtripOriginal()]
        public int? Gnf
        {
            get
            {
                return _Gnf;
            }
            set
            {
                if (_Gnf != value)
                {
                    ValidateProperty("Gnf", value);
                    RaiseDataMemberChanging("Gnf");
                    _Gnf = value;
                    RaiseDataMemberChanged("Gnf");
                }
            }
        }

        [DataMember(Name="Grg", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.GRG];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Grg", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.GRG")]
        [RoundtripOriginal()]
        public int? Grg
        {
            get
            {
                return _Grg;
            }
            set
            {
                if (_Grg != value)
                {
                    ValidateProperty("Grg", value);
                    RaiseDataMemberChanging("Grg");
                    _Grg = value;
                    RaiseDataMemberChanged("Grg");
                }
            }
        }

        [DataMember(Name="IdCaixaCtrl", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Id Caixa Ctrl", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.ID_CAIXA_CTRL")]
        [RoundtripOriginal()]
        public Guid? IdCaixaCtrl
        {
            get
            {
                return _IdCaixaCtrl;
            }
            set
            {
                // Guid? follows the same lifted comparison as the nullable ints. Setting null over
                // null is ignored.
                if (_IdCaixaCtrl != value)
                {
                    ValidateProperty("IdCaixaCtrl", value);
                    RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

        [DataMember(IsRequired=true, Name="IdEcf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.ID_ECF];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Id Ecf", Description="", Order=11, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.ID_ECF")]
        [RoundtripOriginal()]
        public Guid IdEcf
        {
            get
            {
                return _IdEcf;
            }
            set
            {
                if (_IdEcf != value)
                {
                    ValidateProperty("IdEcf", value);
                    RaiseDataMemberChanging("IdEcf");
                    _IdEcf = value;
                    RaiseDataMemberChanged("IdEcf");
                }
            }
        }

        /// <summary>
        /// Primary key of the entity. FillDetails and AdjustHierarchyForSaving use it to match
        /// detail rows and change-set entries. The Association on the detail list joins on it as
        /// well.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdEcfOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Id Ecf Operacao", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.ID_ECF_OPERACAO")]
        [Key()]
        [RoundtripOriginal()]
        public Guid IdEcfOperacao
        {
            get
            {
                return _IdEcfOperacao;
            }
            set
            {
                // Changing the key after details are loaded does not update the children's
                // IdEcfOperacao or their parent links. It also does not update a
                // TemporaryIdEcfOperacao that has already been captured.
                if (_IdEcfOperacao != value)
                {
                    ValidateProperty("IdEcfOperacao", value);
                    RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }

        [DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_OPERACAO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name="Lx Status Registro", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO.LX_STATUS_REGISTRO")]
        [RoundtripOriginal()]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            set
            {
                // Stored as a byte, so the range is 0..255. The class-level ReplicationKey names
                // this property.
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        [DataMember(Name="TemporaryIdEcfOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Ecf Operacao (Tmp)", Description="Temporary Key", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public Guid TemporaryIdEcfOperacao
        {
            get
            {
                // On read, a temporary key that reports IsNullOrEmpty is replaced by the current
                // IdEcfOperacao. Once a non-empty value is captured, later key changes do not
                // reach it.
                if (_TemporaryIdEcfOperacao.IsNullOrEmpty()) _TemporaryIdEcfOperacao = _IdEcfOperacao; 
                return _TemporaryIdEcfOperacao;
            }
            set
            { 
                // Unlike the other setters, this one performs no validation and raises no
                // notifications. It just stores a differing value.
                if (_TemporaryIdEcfOperacao != value) _TemporaryIdEcfOperacao = value;
            }
        }

        /// <summary>
        /// Marked as an included composition, so the details travel with the parent. It is excluded
        /// from XML and SOAP serialization, but kept as a DataMember. The association pairs
        /// IdEcfOperacao on both sides.
        /// </summary>
        [Include]
        [Composition]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember(Name="LjvEcfOperacaoDetalheList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Association("FK_LjvEcfOperacao_LjvEcfOperacaoDetalhe", "IdEcfOperacao", "IdEcfOperacao", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        public IEnumerable<LjvEcfOperacaoDetalhe> LjvEcfOperacaoDetalheList
        {
            get
            {
                // Lazy creation guarantees callers never get null, but it means a mere read turns
                // a reset (null) field into an empty list.
                if (_LjvEcfOperacaoDetalheList == null) _LjvEcfOperacaoDetalheList = new List<LjvEcfOperacaoDetalhe>();
                return _LjvEcfOperacaoDetalheList;
            }
            set
            {
                // Reference comparison only: assigning a different list object with the same items
                // still raises the change. This property raises RaisePropertyChanged rather than
                // the data-member changing/changed pair used by the scalar properties.
                if (_LjvEcfOperacaoDetalheList != value) { _LjvEcfOperacaoDetalheList = value; RaisePropertyChanged("LjvEcfOperacaoDetalheList"); }
            }
        }

        /// <summary>
        /// Extends the metadata produced by the base class with this entity's column mappings. An
        /// existing entry for the SolsaDex.LJV_ECF_OPERACAO set is reused, and a new one is created
        /// only when absent.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entitiesMetaData = base.CreateMetaDataMaps();
            var entityMetaData = entitiesMetaData.Where(e => e.QualifiedEntitySetName =="SolsaDex.LJV_ECF_OPERACAO").FirstOrDefault();
            if (entityMetaData == null)
            {
                // A new entry binds the set name to the SolsaDex.BM.LJV_ECF_OPERACAO type, with
                // CheckExistence turned off.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ECF_OPERACAO), QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO" };
                entitiesMetaData.Add(entityMetaData);
            }
            // One map per published scalar property, 14 in all. Source is the property name here,
            // Target the table column. TemporaryIdEcfOperacao and the detail list are not mapped,
            // so they are not stored in this table.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.CCF", Source = "Ccf", Target = "CCF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.CDC", Source = "Cdc", Target = "CDC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.COO", Source = "Coo", Target = "COO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.CRZ", Source = "Crz", Target = "CRZ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.ECF", Source = "Ecf", Target = "ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.GNF", Source = "Gnf", Target = "GNF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.GRG", Source = "Grg", Target = "GRG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.ID_ECF", Source = "IdEcf", Target = "ID_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            // This is the only map with IsKey set. It matches the Key attribute and the
            // PrimaryKeys of the publication view.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.DATA_HORA_EMISSAO", Source = "DataHoraEmissao", Target = "DATA_HORA_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO", Source = "DenominacaoDocumento", Target = "DENOMINACAO_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName = "LJV_ECF_OPERACAO" });
            // Returns the same list it received from the base call, with this entity's maps
            // appended to the matching entry.
            return entitiesMetaData;
        }    
    }
}
#pragma warning restore 1591
