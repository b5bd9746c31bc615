/*
 * Represents one row of the INVENTARIO_SOLICITACAO table as a domain-service entity, together with
 * a composed list of product rows that share its IdInventario. The scalar properties share one
 * setter pattern that validates and raises change notifications, and CreateMetaDataMaps tells the
 * data layer which property feeds which column. FillDetails loads the child rows on demand.
 * AdjustHierarchyForSaving rebuilds the parent–child links for change-set entries that arrive
 * without associations, and OnAfterAdd gives the entity a random key. OnSearching narrows export
 * queries to rows whose FiltroRep and TabelaRep pair matches a pending repository entry, and the
 * VisualStateRule properties hold per-field UI state that is never serialized.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Data.Objects.SqlClient;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlInventarioSolicitacaoDomainService:LxStatusRegistro];CompositionHierarchy[InventarioSolicitacao,InventarioSolicitacao.InventarioSolicitacaoProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdInventario];ReadOnly[false];Entities[INVENTARIO_SOLICITACAO:IdInventario];SubQueryInfo[];EdmEntityName[INVENTARIO_SOLICITACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference=false, Name="InventarioSolicitacao")]
    [BeltaroPublicationView(PrimaryKeys="INVENTARIO_SOLICITACAO.ID_INVENTARIO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    public class InventarioSolicitacao : Entity
    {
		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="serializedEntitySearch"></param>	
        public virtual void FillDetails(LjEtlInventarioSolicitacaoDomainService context, string serializedEntitySearch = null)
        {
            // Replaces the whole child list, whatever it held before. It runs the context's search
            // with the given serialized filter, which is passed through as is when null, and keeps
            // only rows whose IdInventario equals this entity's key. ToArray materializes the
            // result once, so later reads of InventarioSolicitacaoProdutoList do not run the query
            // again. The list is left empty when no child matches.
            InventarioSolicitacaoProdutoList = context.GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations(serializedEntitySearch)
            	.Where(r => r.IdInventario == IdInventario).ToArray();
        }
        /// <summary>
        /// Ajusta a hierarquia dos objetos para o acertada no objeto do cliente. Transfere as entidades filhas existentes na pai para as associações na filha para que estas possam ser corretamente gravadas no DomainService.
        /// </summary>
        /// <param name="entity">Entidade pai.</param>
        /// <param name="changeSet">Lista de entidades modificadas.</param>
        /// <returns>True se ocorreram alterações nas entidades filhas, caso contrário, false.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless this call actually attaches orphan children to this parent, so
            // the caller can tell whether the change set was rewritten.
            bool retValue = false;
            
            // Picks the product entries that reached the change set flat: the entity has no parent
            // reference, there is no current or original association map, and its IdInventario
            // equals this parent's key. For example, with a parent of key 7 and children of key 7
            // at position 1 and key 8 at position 2, only the entry at position 1 is selected.
            var l_inventarioSolicitacaoInventarioSolicitacaoProdutoList = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is InventarioSolicitacaoProduto && ((InventarioSolicitacaoProduto) e.Entity).InventarioSolicitacao == null &&
                e.Associations == null &&  e.OriginalAssociations == null &&
                ((InventarioSolicitacaoProduto)e.Entity).IdInventario == IdInventario).ToList();
            // Adjusts only when orphans were found and this parent holds no children yet. The list
            // getter never returns null, so Count is safe to call. After a first pass the list is
            // filled and the children have a parent, so a repeated call returns false and leaves
            // the association maps alone.
            if (l_inventarioSolicitacaoInventarioSolicitacaoProdutoList.Count > 0 && InventarioSolicitacaoProdutoList.Count() == 0)
            {
                // Ajustando filhos do pai.
                InventarioSolicitacaoProdutoList = l_inventarioSolicitacaoInventarioSolicitacaoProdutoList.Select(e => 
                    (InventarioSolicitacaoProduto) e.Entity).ToList();
                // Ajustando pai do filho.
                List<int> l_entityList = new List<int>();
                // The parent's position in the change set is the index that each child's
                // association entry must point back to.
                int l_index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry l_childEntity in l_inventarioSolicitacaoInventarioSolicitacaoProdutoList)
                {
                    // Collects each child's position for the parent's own association entry. For
                    // example, with the parent at 0 and children at 1 and 3, each child gets
                    // InventarioSolicitacao → [0] and the parent gets
                    // InventarioSolicitacaoProdutoList → [1, 3].
                    l_entityList.Add(changeSet.ChangeSetEntries.IndexOf(l_childEntity));
                    ((InventarioSolicitacaoProduto) l_childEntity.Entity).InventarioSolicitacao = this;
                    // Creating a new map here loses nothing, because the filter above admitted
                    // only entries whose Associations was null.
                    l_childEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>) l_childEntity.Associations).Add("InventarioSolicitacao", new[] { l_index });
                }
                retValue = true;
                // The parent may already carry associations for other members, so a map is created
                // only when none exists. The cast below expects the map to be a Dictionary<string,
                // int[]>, like the one made here.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>) entity.Associations).Add("InventarioSolicitacaoProdutoList", l_entityList.ToArray());
            }
            
            // True means the children were linked both ways and both association maps were
            // written.
            return retValue;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '6'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.CODIGO_FILIAL")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.CODIGO_FILIAL]")]
        [BeltaroStringLengthAttribute(6)]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DisplayAttribute(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Every scalar property follows this pattern. An unchanged value returns early,
                // with no validation and no events. Otherwise the incoming value is validated
                // before it is stored, and the changing and changed notifications bracket the
                // assignment, so listeners see the old value first and then the new one.
                // CodigoFilial is required and limited to 6 characters by its attributes.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        private string _CodigoFilial;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '8'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.CODIGO_INVENTARIO")]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.CODIGO_INVENTARIO]")]
        [BeltaroStringLengthAttribute(8)]
        [DataMember(Name="CodigoInventario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Codigo Inventario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CodigoInventario
        {
            get
            {
                return this._CodigoInventario;
            }
            set
            {
                // Same pattern as CodigoFilial. This value is optional, and its length attribute
                // limits it to 8 characters.
                if ((this._CodigoInventario != value))
                {
                    this.ValidateProperty("CodigoInventario", value);
                    this.RaiseDataMemberChanging("CodigoInventario");
                    this._CodigoInventario = value;
                    this.RaiseDataMemberChanged("CodigoInventario");
                }
            }
        }
        private string _CodigoInventario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '10'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and a null against
                // a date as different, so setting null twice raises nothing, while clearing a
                // stored date validates and notifies.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '10'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.DATA_PROCESSO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.DATA_PROCESSO]")]
        [DataMember(Name="DataProcesso", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Data Processo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<System.DateTime> DataProcesso
        {
            get
            {
                return this._DataProcesso;
            }
            set
            {
                // Same nullable-date comparison as DataParaTransferencia. Only a real change to
                // the stored date runs validation and raises the member notifications.
                if ((this._DataProcesso != value))
                {
                    this.ValidateProperty("DataProcesso", value);
                    this.RaiseDataMemberChanging("DataProcesso");
                    this._DataProcesso = value;
                    this.RaiseDataMemberChanged("DataProcesso");
                }
            }
        }
        private System.Nullable<System.DateTime> _DataProcesso;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.ID_INVENTARIO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.ID_INVENTARIO]")]
        [DataMember(IsRequired=true, Name="IdInventario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Id Inventario", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [KeyAttribute()]
        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                // IdInventario is the entity key. FillDetails and AdjustHierarchyForSaving match
                // children against it, TemporaryIdInventario copies it lazily, and OnAfterAdd
                // overwrites it with a random value, which passes through this same validating
                // setter.
                if ((this._IdInventario != value))
                {
                    this.ValidateProperty("IdInventario", value);
                    this.RaiseDataMemberChanging("IdInventario");
                    this._IdInventario = value;
                    this.RaiseDataMemberChanged("IdInventario");
                }
            }
        }
        private int _IdInventario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '0'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.PROCESSADO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.PROCESSADO]")]
        [DataMember(IsRequired=true, Name="Processado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Processado", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool Processado
        {
            get
            {
                return this._Processado;
            }
            set
            {
                // A plain bool with the same pattern: the default false counts as a value, and
                // only a real flip of the flag raises the member notifications.
                if ((this._Processado != value))
                {
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        private bool _Processado;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '25'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO.RESPONSAVEL")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO.RESPONSAVEL]")]
        [BeltaroStringLengthAttribute(25)]
        [DataMember(Name="Responsavel", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="Responsavel", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                // Same pattern as the other strings. This value is optional, and its length
                // attribute limits it to 25 characters.
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        private string _Responsavel;
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '0'.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_INVENTARIO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)IN" +
            "VENTARIO_SOLICITACAO.ID_INVENTARIO)).Trim()")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_INVENTARIO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)INVENTARIO_SOLICITACAO.ID_INVENTARIO)).Trim()]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string FiltroRep
        {
            // The publication key of FiltroRep is an expression rather than a column. It builds
            // "ID_INVENTARIO=" followed by the key converted to text, and Trim strips the padding
            // that StringConvert adds, so key 42 gives "ID_INVENTARIO=42". OnSearching joins this
            // value against the repository's FILTRO column.
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        private string _FiltroRep;
        /// <summary>
        /// No Metadata Documentation available.
        /// <para>MaximumLength attribute value '0'.</para>
        /// </summary>
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"INVENTARIO_SOLICITACAO\"")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INVENTARIO_SOLICITACAO']")]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
            // The publication key of TabelaRep is the constant table name. Together with FiltroRep
            // it forms the pair that OnSearching matches against the repository's TABELA and
            // FILTRO columns.
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        private string _TabelaRep;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Inventario (Tmp)", Description="Temporary Key", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdInventario
        {
            get
            {
                // Falls back to the real key while the helper reports the stored value as empty,
                // so a fresh entity exposes its IdInventario here. Once the field holds a value
                // the helper does not treat as empty, later key changes no longer reach it. The
                // setter neither validates nor notifies.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdInventario))
                {
                    this._TemporaryIdInventario = this._IdInventario;
                }
                return this._TemporaryIdInventario;
            }
            set
            {
                if ((this._TemporaryIdInventario != value))
                {
                    this._TemporaryIdInventario = value;
                }
            }
        }
        private int _TemporaryIdInventario;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name="InventarioSolicitacaoProdutoList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [AssociationAttribute("FK_InventarioSolicitacao_InventarioSolicitacaoProduto", "IdInventario", "IdInventario", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlIgnore()]
        public IEnumerable<InventarioSolicitacaoProduto> InventarioSolicitacaoProdutoList
        {
            get
            {
                // The getter never returns null: the first read of an unset list creates an empty
                // List. AdjustHierarchyForSaving relies on this when it calls Count.
                if ((this._InventarioSolicitacaoProdutoList == null))
                {
                    this._InventarioSolicitacaoProdutoList = new List<InventarioSolicitacaoProduto>();
                }
                return this._InventarioSolicitacaoProdutoList;
            }
            set
            {
                // The setter compares by reference and raises only PropertyChanged. It skips the
                // validation and changing events of the scalar setters, so assigning a new
                // collection with the same items still notifies.
                if ((this._InventarioSolicitacaoProdutoList != value))
                {
                    this._InventarioSolicitacaoProdutoList = value;
                    this.RaisePropertyChanged("InventarioSolicitacaoProdutoList");
                }
            }
        }
        private IEnumerable<InventarioSolicitacaoProduto> _InventarioSolicitacaoProdutoList;
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
        	EdmEntityMetaData inventariosolicitacaoCreateMetaDataMaps;
        
        	// Starts from the base maps and adds to them, so any entries the base class defines
        	// for this entity set are kept and extended rather than replaced.
        	List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // Reuses the entry for this entity set if the base list already has one. Otherwise a
            // new entry is created and added, with CheckExistence set to false.
            inventariosolicitacaoCreateMetaDataMaps = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.INVENTARIO_SOLICITACAO").FirstOrDefault();
            
            if (inventariosolicitacaoCreateMetaDataMaps == null)
            {
                inventariosolicitacaoCreateMetaDataMaps = new EdmEntityMetaData
                { CheckExistence = false, EdmEntityType = typeof(INVENTARIO_SOLICITACAO), QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO" };
                metaDataList.Add(inventariosolicitacaoCreateMetaDataMaps);
            }
            
            // One map per persisted column, seven in all. FiltroRep, TabelaRep and
            // TemporaryIdInventario get no map, so they are never written to a column.
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "Processado",
                	Target = "PROCESSADO",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "Responsavel",
                	Target = "RESPONSAVEL",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "CodigoFilial",
                	Target = "CODIGO_FILIAL",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "DataProcesso",
                	Target = "DATA_PROCESSO",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            // IdInventario is the only map with IsKey true, which marks ID_INVENTARIO as the key
            // column. None of the maps is flagged as a foreign key.
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "IdInventario",
                	Target = "ID_INVENTARIO",
                    TargetKeyName = "",
                	IsKey = true,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "CodigoInventario",
                	Target = "CODIGO_INVENTARIO",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });
            
            inventariosolicitacaoCreateMetaDataMaps.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                	Source = "DataParaTransferencia",
                	Target = "DATA_PARA_TRANSFERENCIA",
                	IsKey = false,
                	IsFK = false,
                	QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO",
                    RelationPropertyName = "INVENTARIO_SOLICITACAO"
                });

            return metaDataList;
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only forwards to the base handler, so property changes here get no extra behavior
            // beyond the base class.
            base.OnPropertyChanged(e);
        }
        public static void OnSearching(ref IQueryable<InventarioSolicitacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
        	#region Filtros específicos do usuário

            // The context is read from the query's Context property by reflection. The as-cast
            // yields null when that property holds another type, and the context is used only in
            // the incremental export branch below.
            ExtendedPOS9531 extendedContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // Tratamento para carga por aplicação de repositórios
            EntitySearch exportingSearchDefinition = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults mean that without an "Exporting" search entry the method changes
            // nothing. The take size stays 0, but it is only used on a path where it has been
            // read.
            bool carga = false;
            int paginacaoTake = 0;
            DateTime dtHrLeituraRepositorio;
            string versao;

            if (!exportingSearchDefinition.IsNullOrEmpty())
            {
            	// The unboxing casts need the stored values to be exactly a Boolean and an Int32.
            	// A missing or differently typed value makes the cast fail rather than fall back
            	// to a default.
            	carga = (Boolean) exportingSearchDefinition.GetExpressionValue("CARGA");
            	paginacaoTake = (Int32) exportingSearchDefinition.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Only an incremental export narrows the query. When CARGA is true, the full load, or
            // when there is no exporting entry, the caller's query is left as it was.
            if (!exportingSearchDefinition.IsNullOrEmpty() && !carga)
            {
            	// The read time and version bound which repository entries count as pending.
            	// Entries created after dtHrLeituraRepositorio, or written for another version, do
            	// not pull rows into this export.
            	dtHrLeituraRepositorio = (DateTime) exportingSearchDefinition.GetExpressionValue("DATA_HORA_CRIACAO");
            	versao = (String) exportingSearchDefinition.GetExpressionValue("VERSAO");
                // Collects the distinct replication keys of pending entries for this table, read
                // up to the repository read time and for the requested version. Entries are
                // grouped by filter and table, so several pending entries for the same key
                // collapse into one row. The order by ID runs before the grouping, so it fixes
                // nothing about which keys come first in the grouped result.
                var virtualEntityQuery = extendedContext.LJ_ETL_REPOSITORIO.Where(entityA0 => (entityA0.TABELA == "INVENTARIO_SOLICITACAO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA });
                // The join keeps an entity only when its (FiltroRep, TabelaRep) pair equals one of
                // the first paginacaoTake pending pairs. The key selectors use anonymous types
                // with the same member names and types, so the pairs compare member by member.
                // Grouping makes each pair appear once, so a row matches at most one group. For
                // example, with a take of 100 and 250 pending keys, one call can return rows for
                // at most 100 keys. Because the parameter is passed by ref, the caller's query is
                // replaced.
                searchDefinition = searchDefinition.Join(
                    virtualEntityQuery.Take(paginacaoTake), 
                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } , 
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, 
                    (entity0, entity1) => entity0);
            }
            #endregion
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>	
        public void OnAfterAdd()
        {
            // Builds a key from the first four bytes of a new GUID, folded to a non-negative
            // value. For example, bytes whose Int32 value is -12345 give 2147471303. Keys
            // are random, not sequential, so two requests can end up with the same value.
            IdInventario = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>		
        public void OnBeforeDelete()
        {
            
        }
        /// <summary>
        /// Control types that are auxiliaries for Visual States.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
				// Always returns null, so any code that reads BusinessControl must handle a
				// missing control.
				return null;
            }
        }
        /// <summary>
        /// Visual State Rule used on CodigoFilial property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }

            set
            {
                // Every rule property here behaves the same way. Assigning the same reference
                // again raises nothing, while a different rule raises PropertyChanged under the
                // rule property's own name. The IgnoreDataMember and XmlIgnore attributes keep
                // these rules out of the serialized entity.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;
        /// <summary>
        /// Visual State Rule used on CodigoInventario property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoInventarioStateRule
        {
            get
            {
                return _CodigoInventarioStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for
                // CodigoInventario is never serialized.
                if (_CodigoInventarioStateRule != value)
                {
                    _CodigoInventarioStateRule = value;
                    RaisePropertyChanged("CodigoInventarioStateRule");
                }
            }
        }
        private VisualStateRule _CodigoInventarioStateRule;
        /// <summary>
        /// Visual State Rule used on DataParaTransferencia property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for
                // DataParaTransferencia is never serialized.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Visual State Rule used on DataProcesso property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataProcessoStateRule
        {
            get
            {
                return _DataProcessoStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for DataProcesso
                // is never serialized.
                if (_DataProcessoStateRule != value)
                {
                    _DataProcessoStateRule = value;
                    RaisePropertyChanged("DataProcessoStateRule");
                }
            }
        }
        private VisualStateRule _DataProcessoStateRule;
        /// <summary>
        /// Visual State Rule used on IdInventario property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdInventarioStateRule
        {
            get
            {
                return _IdInventarioStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for the key
                // field is never serialized.
                if (_IdInventarioStateRule != value)
                {
                    _IdInventarioStateRule = value;
                    RaisePropertyChanged("IdInventarioStateRule");
                }
            }
        }
        private VisualStateRule _IdInventarioStateRule;
        /// <summary>
        /// Visual State Rule used on Processado property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for Processado
                // is never serialized.
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        private VisualStateRule _ProcessadoStateRule;
        /// <summary>
        /// Visual State Rule used on Responsavel property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return _ResponsavelStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for Responsavel
                // is never serialized.
                if (_ResponsavelStateRule != value)
                {
                    _ResponsavelStateRule = value;
                    RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
        private VisualStateRule _ResponsavelStateRule;
        /// <summary>
        /// Visual State Rule used on FiltroRep property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for FiltroRep is
                // never serialized.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// Visual State Rule used on TabelaRep property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }

            set
            {
                // Same pattern: only a change of reference notifies, and the rule for TabelaRep is
                // never serialized.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public InventarioSolicitacaoProdutoVisualStateRule InventarioSolicitacaoProdutoListStateRule
        {
            get
            {
                // Created on first read and, with no setter, the same instance is returned from
                // then on. Bindings to its members therefore keep working for the life of this
                // entity.
                if ((this._InventarioSolicitacaoProdutoListStateRule == null))
                {
                    this._InventarioSolicitacaoProdutoListStateRule = new InventarioSolicitacaoProdutoVisualStateRule();
                }
                return this._InventarioSolicitacaoProdutoListStateRule;
            }
        }
        private InventarioSolicitacaoProdutoVisualStateRule _InventarioSolicitacaoProdutoListStateRule;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public class InventarioSolicitacaoProdutoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raises the event only when at least one handler is attached, so notifications
                // with no subscribers cost nothing and cannot fail on a null delegate.
                if (!ObjectExtension.IsNull(PropertyChanged))
                {
                    PropertyChanged(this, e);
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the property name in event arguments. Each rule setter in this class
                // passes its own property name here.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }

                set
                {
                    // Holds a rule for the child list as a whole, next to the per-column rules
                    // below. Like the others, it notifies only when a different reference is
                    // assigned.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }

                set
                {
                    // Rule for the product colour column of the child rows. It notifies only on a
                    // change of reference.
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }
            private VisualStateRule _CorProduto;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }

                set
                {
                    // This child-row rule shares its name with the parent's date property but is a
                    // separate VisualStateRule on the nested holder.
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            private VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdInventario
            {
                get
                {
                    return _IdInventario;
                }

                set
                {
                    // Rule for the child rows' IdInventario column. It is kept apart from the
                    // parent's IdInventarioStateRule, so each can be set on its own.
                    if (_IdInventario != value)
                    {
                        _IdInventario = value;
                        RaisePropertyChanged("IdInventario");
                    }
                }
            }
            private VisualStateRule _IdInventario;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Item
            {
                get
                {
                    return _Item;
                }

                set
                {
                    // Rule for the child rows' item column. It notifies only on a change of
                    // reference.
                    if (_Item != value)
                    {
                        _Item = value;
                        RaisePropertyChanged("Item");
                    }
                }
            }
            private VisualStateRule _Item;
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }

                set
                {
                    // Rule for the child rows' product column, the last one the holder exposes. It
                    // notifies only on a change of reference.
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
            private VisualStateRule _Produto;
        }
    }
}

#pragma warning restore 1591
