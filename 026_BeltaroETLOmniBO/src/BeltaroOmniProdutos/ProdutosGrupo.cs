/*
 * Defines the product-group entity read from the PRODUTOS_GRUPO table, with its list of subgroups
 * and per-field visual state rules. OnSearchingReplacement projects table rows into ProdutosGrupo
 * objects and computes FiltroRep and TabelaRep. When the search list has an Exporting entry,
 * OnSearching narrows that query to groups that have a matching entry in LJ_ETL_REPOSITORIO.
 * FillDetails loads the subgroups that share the group's two-part key, and
 * AdjustHierarchyForSaving links unattached subgroup entries of a change set to this group by
 * change-set index. CreateMetaDataMaps tells the data layer which properties go to which columns,
 * and OnAfterAdd gives a new group a random non-negative PrefixoErpOrigem.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    
    
    /// <summary>
    /// A group is identified by the pair PrefixoErpOrigem and GrupoProduto, the two properties
    /// marked as keys. The subgroup association, FillDetails and AdjustHierarchyForSaving all match
    /// on that same pair.
    /// </summary>
    [DataContract(IsReference=false, Name="ProdutosGrupo")]
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys=@"PRODUTOS_GRUPO.GRUPO_PRODUTO,PRODUTOS_GRUPO.ID_BELTARO", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_grupoProduto == null) _grupoProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey" +
        "[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosGrupo" +
        ",ProdutosGrupo.ProdutosSubgrupo];IsOlap[false];IsAggregationView[false];ForceAgg" +
        "regationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[tr" +
        "ue];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_GRU" +
        "PO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosGrupo : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing fields for the data members. They are changed through the public setters, so
        /// validation and change events run, except that the GrupoProduto getter writes its field
        /// directly.
        /// </summary>
        private string _CodigoGrupo;
        
        private Nullable<System.DateTime> _Dataparatransferencia;
        
        private bool _FechaCmAjusteInflacao;
        
        private string _GrupoProduto;
        
        private Nullable<int> _IdAtributo;
        
        private int _PrefixoErpOrigem;
        
        private Nullable<int> _VariaTempoTamanho;
        
        private string _FiltroRep;
        
        private string _TabelaRep;
        
        /// <summary>
        /// Stays null until the ProdutosSubgrupoList getter first runs or a list is assigned.
        /// </summary>
        private IEnumerable<ProdutosSubgrupo> _ProdutosSubgrupoList;

        /// <summary>
        /// Replaces ProdutosSubgrupoList with the subgroups returned for serializedEntitySearch
        /// (null by default) whose PrefixoErpOrigem and GrupoProduto both equal this group's.
        /// ToArray runs the query at once, so the list is a fixed snapshot until FillDetails is
        /// called again. Example: for a group keyed (7, "A"), a returned subgroup keyed (7, "B") is
        /// dropped. If none match, the list becomes an empty array.
        /// </summary>
        public virtual void FillDetails(BeltaroOmniProdutosDomainService context, string serializedEntitySearch = null)
        {
            this.ProdutosSubgrupoList = (from r in context.GetProdutosSubgrupoByEntitySearchNoAssociations(serializedEntitySearch)
                                         where r.PrefixoErpOrigem == this.PrefixoErpOrigem && r.GrupoProduto == this.GrupoProduto
                                         select r).ToArray();
        }

        /// <summary>
        /// Links subgroup entries that arrived in the change set with no parent to this group, and
        /// returns true only when it made such links. It acts only if at least one matching
        /// subgroup exists and this group's list is still empty. After a successful call the list
        /// is non-empty and the linked children carry a parent and associations, so calling it
        /// again for the same group finds nothing and returns false.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
           Boolean result = false;

           // A candidate is a ProdutosSubgrupo entry with a null ProdutosGrupo, null Associations
           // and null OriginalAssociations, whose key pair equals this group's. Entries already
           // wired, by the client or by an earlier call, are left alone.
           List<ChangeSetEntry> adjustedList = (from e in changeSet.ChangeSetEntries
                                               where e.Entity is BeltaroOmniProdutos.ProdutosSubgrupo
                                                && ((BeltaroOmniProdutos.ProdutosSubgrupo)e.Entity).ProdutosGrupo == null
                                                && e.Associations == null
                                                && e.OriginalAssociations == null
                                                && ((BeltaroOmniProdutos.ProdutosSubgrupo)e.Entity).PrefixoErpOrigem == PrefixoErpOrigem
                                                && ((BeltaroOmniProdutos.ProdutosSubgrupo)e.Entity).GrupoProduto == GrupoProduto
                                               select e).ToList();
           // Count() never runs on null because the getter creates an empty list. A group that
           // already has subgroups keeps them, and nothing is added.
           if (adjustedList.Count > 0 && (this.ProdutosSubgrupoList.Count() == 0))
           {
               ProdutosSubgrupoList = (from e in adjustedList 
                                        select ((BeltaroOmniProdutos.ProdutosSubgrupo)e.Entity)).ToList();
               
               List<int> assocs = new List<int>();
               // Associations point at each other by position in changeSet.ChangeSetEntries.
               // entity is expected to be one of those entries. IndexOf returns -1 for an entry
               // not in the collection, and that value would be what each child records.
               Int32 position = changeSet.ChangeSetEntries.IndexOf(entity);
               foreach (var e in adjustedList)
               {
                   // Worked case: the group is at position 0 and two matching subgroups are at
                   // positions 3 and 5. Then assocs becomes [3, 5], each child gets
                   // "ProdutosGrupo" -> [0], and the group gets "ProdutosSubgrupoList" -> [3, 5].
                   assocs.Add(changeSet.ChangeSetEntries.IndexOf(e));

                   ((BeltaroOmniProdutos.ProdutosSubgrupo)e.Entity).ProdutosGrupo = this;
                   // A new dictionary is created without merging because candidates were only
                   // chosen when Associations was null.
                   e.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                   ((System.Collections.Generic.Dictionary<string, int[]>)e.Associations).Add("ProdutosGrupo", new int[] {
                                position});
               }
               // result is set only inside this branch, so the method returns false whenever no
               // link was made.
               result = true;
               // The parent may already carry associations for other members, so an existing
               // dictionary is reused rather than replaced. Dictionary.Add throws if the key
               // ProdutosSubgrupoList is already present.
               if (entity.Associations == null)
               {
                   entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
               }
               ((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("ProdutosSubgrupoList", assocs.ToArray());
           }
           return result;
        }
        
        /// <summary>
        /// Required code of at most two characters, per BeltaroStringLength(2), mapped to
        /// CODIGO_GRUPO in CreateMetaDataMaps.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Grupo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.CODIGO_GRUPO")]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="CodigoGrupo", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRODUTOS_GRUPO.CODIGO_GRUPO]")]
        [BeltaroStringLength(2)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string CodigoGrupo
        {
            get
            {
                return _CodigoGrupo;
            }
            set
            {
                // An equal value leaves the property untouched: no validation and no events.
                // Strings compare by value, so assigning the same text again is a no-op.
                if ((_CodigoGrupo != value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one.
                    this.ValidateProperty("CodigoGrupo", value);
                    // Changing is raised before the assignment and Changed after it. A Changing
                    // handler therefore still reads the old value, and a Changed handler reads the
                    // new one.
                    this.RaiseDataMemberChanging("CodigoGrupo");
                    _CodigoGrupo = value;
                    this.RaiseDataMemberChanged("CodigoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Optional date mapped to Data_para_transferencia, where null stands for no value.
        /// </summary>
        [DataMemberAttribute(Name="Dataparatransferencia", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data para transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.Data_para_transferencia")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[PRODUTOS_GRUPO.Data_para_transferencia]")]
        public Nullable<System.DateTime> Dataparatransferencia
        {
            get
            {
                return _Dataparatransferencia;
            }
            set
            {
                // Nullable comparison: two nulls count as equal and raise nothing, while null
                // against a date counts as a change.
                if ((_Dataparatransferencia != value))
                {
                    this.ValidateProperty("Dataparatransferencia", value);
                    this.RaiseDataMemberChanging("Dataparatransferencia");
                    _Dataparatransferencia = value;
                    this.RaiseDataMemberChanged("Dataparatransferencia");
                }
            }
        }

        /// <summary>
        /// Required flag mapped to FECHA_CM_AJUSTE_INFLACAO. As a bool it is false on a new
        /// instance until set.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Fecha Cm Ajuste Inflacao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.FECHA_CM_AJUSTE_INFLACAO")]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="FechaCmAjusteInflacao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[PRODUTOS_GRUPO.FECHA_CM_AJUSTE_INFLACAO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool FechaCmAjusteInflacao
        {
            get
            {
                return _FechaCmAjusteInflacao;
            }
            set
            {
                // Only a flip between true and false validates and raises events.
                if ((_FechaCmAjusteInflacao != value))
                {
                    this.ValidateProperty("FechaCmAjusteInflacao", value);
                    this.RaiseDataMemberChanging("FechaCmAjusteInflacao");
                    _FechaCmAjusteInflacao = value;
                    this.RaiseDataMemberChanged("FechaCmAjusteInflacao");
                }
            }
        }

        /// <summary>
        /// Second half of the key, required and at most 25 characters. OnSearchingReplacement fills
        /// it with the trimmed column value.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="GrupoProduto", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Grupo Produto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.GRUPO_PRODUTO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRODUTOS_GRUPO.GRUPO_PRODUTO]")]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string GrupoProduto
        {
            get
            {
                // When the field is null or empty, the getter stores String.Empty and returns it.
                // Key comparisons in FillDetails and AdjustHierarchyForSaving then see an empty
                // string rather than null. This write bypasses the setter, so it raises no events.
                if (_GrupoProduto.IsNullOrEmpty())
                {
                    _GrupoProduto = global::System.String.Empty;
                }
                return _GrupoProduto;
            }
            set
            {
                // Compares against the raw field, not the getter. When the field is null and value
                // is the empty string they differ, so validation and both events run, although the
                // getter would already have shown the empty string.
                if ((_GrupoProduto != value))
                {
                    this.ValidateProperty("GrupoProduto", value);
                    this.RaiseDataMemberChanging("GrupoProduto");
                    _GrupoProduto = value;
                    this.RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }
        
        /// <summary>
        /// Optional number mapped to ID_ATRIBUTO, where null means no value.
        /// </summary>
        [DataMemberAttribute(Name="IdAtributo", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.ID_ATRIBUTO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[PRODUTOS_GRUPO.ID_ATRIBUTO]")]
        public Nullable<int> IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                if ((_IdAtributo != value))
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// Shown as "Id Beltaro" and mapped to ID_BELTARO. New entities get its value from
        /// OnAfterAdd.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Beltaro", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.ID_BELTARO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[PRODUTOS_GRUPO.ID_BELTARO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                // Changing this key alters only this group. Subgroups in ProdutosSubgrupoList keep
                // their own PrefixoErpOrigem, so a later FillDetails would no longer match them.
                if ((_PrefixoErpOrigem != value))
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Optional number mapped to VARIA_TEMPO_TAMANHO.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Varia Tempo Tamanho", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRUPO.VARIA_TEMPO_TAMANHO")]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="VariaTempoTamanho", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[PRODUTOS_GRUPO.VARIA_TEMPO_TAMANHO]")]
        public Nullable<int> VariaTempoTamanho
        {
            get
            {
                return _VariaTempoTamanho;
            }
            set
            {
                if ((_VariaTempoTamanho != value))
                {
                    this.ValidateProperty("VariaTempoTamanho", value);
                    this.RaiseDataMemberChanging("VariaTempoTamanho");
                    _VariaTempoTamanho = value;
                    this.RaiseDataMemberChanged("VariaTempoTamanho");
                }
            }
        }
        
        /// <summary>
        /// Not a table column. OnSearchingReplacement builds it as "GRUPO_PRODUTO=" plus the column
        /// value, and OnSearching joins it to the repository's FILTRO.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"GRUPO_PRODUTO=\" + PRODUTOS_GRUPO.GRUPO_PRODUTO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[\'GRUPO_PRODUTO=\' + PRODUTOS_GRUPO.GRUPO_PRODUTO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Not a table column. OnSearchingReplacement sets it to "OMNI_PRODUTOS_GRUPO", the same
        /// table name OnSearching looks for in the repository's TABELA.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS_GRUPO\"")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[\'PRODUTOS_GRUPO\']")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Composition of subgroups linked on PrefixoErpOrigem and GrupoProduto on both sides, the
        /// same pair FillDetails and AdjustHierarchyForSaving compare.
        /// </summary>
        [DataMemberAttribute(Name="ProdutosSubgrupoList", EmitDefaultValue=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [CompositionAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        [AssociationAttribute("FK_ProdutosGrupo_ProdutosSubgrupo", "PrefixoErpOrigem,GrupoProduto", "PrefixoErpOrigem,GrupoProduto", IsForeignKey=false)]
        [IncludeAttribute()]
        public IEnumerable<ProdutosSubgrupo> ProdutosSubgrupoList
        {
            get
            {
                // The getter never returns null: a missing list is replaced by a new empty List
                // and kept.
                if ((this._ProdutosSubgrupoList == null))
                {
                    this._ProdutosSubgrupoList = new List<ProdutosSubgrupo>();
                }
                return this._ProdutosSubgrupoList;
            }
            set
            {
                // Reference comparison: assigning the same collection object raises nothing, while
                // a new list with identical items raises the event. Unlike the data-member
                // setters, it runs no validation and raises no Changing event. A null assignment
                // is stored, and the next get swaps in a new empty list.
                if ((this._ProdutosSubgrupoList != value))
                {
                    this._ProdutosSubgrupoList = value;
                    this.RaisePropertyChanged("ProdutosSubgrupoList");
                }
            }
        }
        
        /// <summary>
        /// Maps entity properties to PRODUTOS_GRUPO columns. PrefixoErpOrigem goes to ID_BELTARO
        /// and, with GrupoProduto, forms the key. FiltroRep, TabelaRep and the subgroup list are
        /// not mapped, so they are never written to the table.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps. The PRODUTOS_GRUPO entry may already be there, so it is
            // looked up before one is created.
            var metaDataMap = base.CreateMetaDataMaps();
            var mapMembers = metaDataMap.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_GRUPO").FirstOrDefault();
            if (mapMembers == null)
            {
                // A new entry ties the entity set name to the PRODUTOS_GRUPO EDM type and is
                // appended, so the returned list includes it.
                mapMembers = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_GRUPO), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO" };
                metaDataMap.Add(mapMembers);
            }
            // Each map pairs a source property with its target column. Only the two key parts
            // carry IsKey = true, and none of the seven maps is marked as a foreign key.
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoGrupo", Target = "CODIGO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GrupoProduto", Target = "GRUPO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VariaTempoTamanho", Target = "VARIA_TEMPO_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Dataparatransferencia", Target = "Data_para_transferencia", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            mapMembers.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FechaCmAjusteInflacao", Target = "FECHA_CM_AJUSTE_INFLACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRUPO", RelationPropertyName = "PRODUTOS_GRUPO" });
            return metaDataMap;
        }
        
        /// <summary>
        /// Adds nothing to the base handling; it only forwards the event arguments.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Narrows a group query in place through the ref parameter when searchList has an entry
        /// named Exporting; otherwise the query is left unchanged. Only the IQueryable is composed
        /// here, so nothing runs against the database yet.
        /// </summary>
        public static void OnSearching(ref IQueryable<BeltaroOmniProdutos.ProdutosGrupo> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The as cast yields null when the value is not an ExtendedOmni_Stage_ERP. The context
            // is used only inside the Exporting branch.
            ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
        
            // FirstOrDefault gives null when no entry is named Exporting, and that switches off
            // both branches below.
            EntitySearch exportingParams = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Stays 0 when there is no Exporting entry, and in that case it is not read.
            int paginacaoTake = 0;
        
            // The cast requires PAGINACAO_TAKE to hold an int; a boxed value of another type
            // throws InvalidCastException.
            if (!exportingParams.IsNullOrEmpty())
                paginacaoTake = (int)exportingParams.GetExpressionValue("PAGINACAO_TAKE", 1);
        
            if (!exportingParams.IsNullOrEmpty())
            {
                // Only repository rows for OMNI_PRODUTOS_GRUPO created at or before this time and
                // with exactly this version are considered. The casts require a DateTime and a
                // string.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingParams.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exportingParams.GetExpressionValue("VERSAO", 1);
        
                // Entries are grouped by filter and table, so each filter counts once
                // toward the take limit even when the repository holds it more than once. The
                // result lists each filter once.
                var filtroRepList = (from entityA0 in context.LJ_ETL_REPOSITORIO
                                     where entityA0.TABELA == "OMNI_PRODUTOS_GRUPO"
                                         && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                         && entityA0.VERSAO == versao
                                     orderby entityA0.ID
                                     group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }
                                         into rg0
                                         select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacaoTake);
        
                // Worked case: PAGINACAO_TAKE is 2 and the repository holds rows for filters A, A,
                // B and C. The grouped list holds A, B and C, and Take keeps two of them, so at
                // most two groups can match below. A take of 0 keeps none, and the query then
                // returns no groups.
                IQueryable<BeltaroOmniProdutos.ProdutosGrupo> leftJoinIQueryable0 = searchDefinition;
        
                // Join is an inner join on (FiltroRep, TabelaRep) against (FILTRO, TABELA). A
                // group survives only if a listed repository entry has exactly its computed filter
                // text and table name. The listed pairs are distinct, so each group joins at most
                // one of them and is never duplicated.
                var leftJoinIQueryable1 = leftJoinIQueryable0
        .Join(
        
                               filtroRepList, entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                               entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                               (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
                           ).Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep);
        
                // Projects back to the group alone, so the caller keeps an IQueryable of
                // ProdutosGrupo without the repository columns.
                searchDefinition = (from joined in leftJoinIQueryable1
                                    select joined.entity0);
            }
        }

        /// <summary>
        /// Builds the base group query: it filters PRODUTOS_GRUPO with the dynamic predicate text
        /// dynQuery and its parameters, then projects each row into a ProdutosGrupo.
        /// </summary>
        public static IQueryable<BeltaroOmniProdutos.ProdutosGrupo> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            var entitiesWithReplacement = context.PRODUTOS_GRUPO.Where(dynQuery, parameters.ToArray());
         
            // The query is only composed here; rows are read when the caller enumerates the
            // result.
            IQueryable<BeltaroOmniProdutos.ProdutosGrupo> result = (from entity0 in entitiesWithReplacement
                 select new BeltaroOmniProdutos.ProdutosGrupo
                 {
                     // GrupoProduto is trimmed but FiltroRep uses the untrimmed column. A stored
                     // code with trailing spaces, such as "AB  ", therefore gives GrupoProduto
                     // "AB" and FiltroRep "GRUPO_PRODUTO=AB  ". TabelaRep is fixed to the table
                     // name OnSearching filters the repository on, which lets its join match.
                     CodigoGrupo = entity0.CODIGO_GRUPO,
                     Dataparatransferencia = entity0.Data_para_transferencia,
                     FechaCmAjusteInflacao = entity0.FECHA_CM_AJUSTE_INFLACAO,
                     GrupoProduto = entity0.GRUPO_PRODUTO.Trim(),
                     VariaTempoTamanho = entity0.VARIA_TEMPO_TAMANHO,
                     IdAtributo = entity0.ID_ATRIBUTO,
                     PrefixoErpOrigem = entity0.ID_BELTARO,
                     FiltroRep = "GRUPO_PRODUTO=" + entity0.GRUPO_PRODUTO,
                     TabelaRep = "OMNI_PRODUTOS_GRUPO",
                 });

            return result;
        }

        /// <summary>
        /// Gives a newly added group its PrefixoErpOrigem through the setter, so validation and
        /// change events run as for any edit; GrupoProduto is not touched. Example: if the first
        /// four bytes read as -1, the mask gives 2147483647, while any non-negative value passes
        /// unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a new key from the first four bytes of a fresh GUID read as an Int32, with
            // the sign bit masked off so the value is not negative. The number is random, not
            // sequential, so two groups are not ordered by when they were added.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Per-field visual state rules live only on this instance: IgnoreDataMember and XmlIgnore
        /// keep them out of serialization. Each setter raises a change under its own property name,
        /// and only when a different rule object is assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoGrupoStateRule
        {
            get
            {
                return this._CodigoGrupoStateRule;
            }
            set
            {
                if ((this._CodigoGrupoStateRule != value))
                {
                    this._CodigoGrupoStateRule = value;
                    this.RaisePropertyChanged("CodigoGrupoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataparatransferenciaStateRule
        {
            get
            {
                return this._DataparatransferenciaStateRule;
            }
            set
            {
                if ((this._DataparatransferenciaStateRule != value))
                {
                    this._DataparatransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataparatransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FechaCmAjusteInflacaoStateRule
        {
            get
            {
                return this._FechaCmAjusteInflacaoStateRule;
            }
            set
            {
                if ((this._FechaCmAjusteInflacaoStateRule != value))
                {
                    this._FechaCmAjusteInflacaoStateRule = value;
                    this.RaisePropertyChanged("FechaCmAjusteInflacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the GrupoProduto key field. Like the other rules it starts null and is set only
        /// from outside this class.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule GrupoProdutoStateRule
        {
            get
            {
                return this._GrupoProdutoStateRule;
            }
            set
            {
                if ((this._GrupoProdutoStateRule != value))
                {
                    this._GrupoProdutoStateRule = value;
                    this.RaisePropertyChanged("GrupoProdutoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdAtributoStateRule
        {
            get
            {
                return this._IdAtributoStateRule;
            }
            set
            {
                if ((this._IdAtributoStateRule != value))
                {
                    this._IdAtributoStateRule = value;
                    this.RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if ((this._PrefixoErpOrigemStateRule != value))
                {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VariaTempoTamanhoStateRule
        {
            get
            {
                return this._VariaTempoTamanhoStateRule;
            }
            set
            {
                if ((this._VariaTempoTamanhoStateRule != value))
                {
                    this._VariaTempoTamanhoStateRule = value;
                    this.RaisePropertyChanged("VariaTempoTamanhoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Created on first read and has no setter, so each group holds one subgroup rule object
        /// for its whole lifetime. Callers change rules through that object's properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ProdutosSubgrupoVisualStateRule ProdutosSubgrupoListStateRule
        {
            get
            {
                if ((this._ProdutosSubgrupoListStateRule == null))
                {
                    this._ProdutosSubgrupoListStateRule = new ProdutosSubgrupoVisualStateRule();
                }
                return this._ProdutosSubgrupoListStateRule;
            }
        }
        
        private ProdutosSubgrupoVisualStateRule _ProdutosSubgrupoListStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodigoGrupoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataparatransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _FechaCmAjusteInflacaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _GrupoProdutoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
        
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _VariaTempoTamanhoStateRule;
        
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Holds one visual state rule per subgroup field plus All. It notifies its own
        /// PropertyChanged subscribers, not the group's.
        /// </summary>
        public class ProdutosSubgrupoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Raises only when at least one handler is attached.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }
            
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All is a separate rule under its own property name; setting it does not change any
            /// per-field rule below.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule AceitaEncomenda
            {
                get
                {
                    return this._AceitaEncomenda;
                }
                set
                {
                    if ((this._AceitaEncomenda != value))
                    {
                        this._AceitaEncomenda = value;
                        this.RaisePropertyChanged("AceitaEncomenda");
                    }
                }
            }
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoSequencial
            {
                get
                {
                    return this._CodigoSequencial;
                }
                set
                {
                    if ((this._CodigoSequencial != value))
                    {
                        this._CodigoSequencial = value;
                        this.RaisePropertyChanged("CodigoSequencial");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoSubgrupo
            {
                get
                {
                    return this._CodigoSubgrupo;
                }
                set
                {
                    if ((this._CodigoSubgrupo != value))
                    {
                        this._CodigoSubgrupo = value;
                        this.RaisePropertyChanged("CodigoSubgrupo");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Dataparatransferencia
            {
                get
                {
                    return this._Dataparatransferencia;
                }
                set
                {
                    if ((this._Dataparatransferencia != value))
                    {
                        this._Dataparatransferencia = value;
                        this.RaisePropertyChanged("Dataparatransferencia");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DiasGarantiaFabricante
            {
                get
                {
                    return this._DiasGarantiaFabricante;
                }
                set
                {
                    if ((this._DiasGarantiaFabricante != value))
                    {
                        this._DiasGarantiaFabricante = value;
                        this.RaisePropertyChanged("DiasGarantiaFabricante");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DiasGarantiaLoja
            {
                get
                {
                    return this._DiasGarantiaLoja;
                }
                set
                {
                    if ((this._DiasGarantiaLoja != value))
                    {
                        this._DiasGarantiaLoja = value;
                        this.RaisePropertyChanged("DiasGarantiaLoja");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule GiroEntrega
            {
                get
                {
                    return this._GiroEntrega;
                }
                set
                {
                    if ((this._GiroEntrega != value))
                    {
                        this._GiroEntrega = value;
                        this.RaisePropertyChanged("GiroEntrega");
                    }
                }
            }
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule GrupoProduto
            {
                get
                {
                    return this._GrupoProduto;
                }
                set
                {
                    if ((this._GrupoProduto != value))
                    {
                        this._GrupoProduto = value;
                        this.RaisePropertyChanged("GrupoProduto");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule IdAtributo
            {
                get
                {
                    return this._IdAtributo;
                }
                set
                {
                    if ((this._IdAtributo != value))
                    {
                        this._IdAtributo = value;
                        this.RaisePropertyChanged("IdAtributo");
                    }
                }
            }
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PrefixoErpOrigem
            {
                get
                {
                    return this._PrefixoErpOrigem;
                }
                set
                {
                    if ((this._PrefixoErpOrigem != value))
                    {
                        this._PrefixoErpOrigem = value;
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NumeroPartesProduto
            {
                get
                {
                    return this._NumeroPartesProduto;
                }
                set
                {
                    if ((this._NumeroPartesProduto != value))
                    {
                        this._NumeroPartesProduto = value;
                        this.RaisePropertyChanged("NumeroPartesProduto");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule OpPorCor
            {
                get
                {
                    return this._OpPorCor;
                }
                set
                {
                    if ((this._OpPorCor != value))
                    {
                        this._OpPorCor = value;
                        this.RaisePropertyChanged("OpPorCor");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule OpQtdeMaxima
            {
                get
                {
                    return this._OpQtdeMaxima;
                }
                set
                {
                    if ((this._OpQtdeMaxima != value))
                    {
                        this._OpQtdeMaxima = value;
                        this.RaisePropertyChanged("OpQtdeMaxima");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule OpQtdeMinima
            {
                get
                {
                    return this._OpQtdeMinima;
                }
                set
                {
                    if ((this._OpQtdeMinima != value))
                    {
                        this._OpQtdeMinima = value;
                        this.RaisePropertyChanged("OpQtdeMinima");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PartesDoProduto
            {
                get
                {
                    return this._PartesDoProduto;
                }
                set
                {
                    if ((this._PartesDoProduto != value))
                    {
                        this._PartesDoProduto = value;
                        this.RaisePropertyChanged("PartesDoProduto");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PartesDoProdutoComDrop
            {
                get
                {
                    return this._PartesDoProdutoComDrop;
                }
                set
                {
                    if ((this._PartesDoProdutoComDrop != value))
                    {
                        this._PartesDoProdutoComDrop = value;
                        this.RaisePropertyChanged("PartesDoProdutoComDrop");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PercComissao
            {
                get
                {
                    return this._PercComissao;
                }
                set
                {
                    if ((this._PercComissao != value))
                    {
                        this._PercComissao = value;
                        this.RaisePropertyChanged("PercComissao");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule SubgrupoProduto
            {
                get
                {
                    return this._SubgrupoProduto;
                }
                set
                {
                    if ((this._SubgrupoProduto != value))
                    {
                        this._SubgrupoProduto = value;
                        this.RaisePropertyChanged("SubgrupoProduto");
                    }
                }
            }

            /// <summary>
            /// These fields start null, so every rule reads null until it is assigned.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _AceitaEncomenda;

            private Beltaro.Tools.VisualStateRule _CodigoSequencial;

            private Beltaro.Tools.VisualStateRule _CodigoSubgrupo;

            private Beltaro.Tools.VisualStateRule _Dataparatransferencia;

            private Beltaro.Tools.VisualStateRule _DiasGarantiaFabricante;

            private Beltaro.Tools.VisualStateRule _DiasGarantiaLoja;

            private Beltaro.Tools.VisualStateRule _GiroEntrega;

            private Beltaro.Tools.VisualStateRule _GrupoProduto;

            private Beltaro.Tools.VisualStateRule _IdAtributo;

            private Beltaro.Tools.VisualStateRule _PrefixoErpOrigem;

            private Beltaro.Tools.VisualStateRule _NumeroPartesProduto;

            private Beltaro.Tools.VisualStateRule _OpPorCor;

            private Beltaro.Tools.VisualStateRule _OpQtdeMaxima;

            private Beltaro.Tools.VisualStateRule _OpQtdeMinima;

            private Beltaro.Tools.VisualStateRule _PartesDoProduto;

            private Beltaro.Tools.VisualStateRule _PartesDoProdutoComDrop;

            private Beltaro.Tools.VisualStateRule _PercComissao;

            private Beltaro.Tools.VisualStateRule _SubgrupoProduto;
        }
        
    }
}
