/*
 * Defines a read-side business entity for rows of the LJV_CTRL_LOG table, each tied by IdControle
 * to a parent LjvCtrl record. Scalar properties wrap private backing fields, and their setters
 * validate and raise change notifications only when the value really differs. LoadParent fills the
 * LjvCtrl reference by building a one-clause search, serializing it and passing it to the domain
 * service. CreateMetaDataMaps tells the EDM layer which entity property feeds which column, and
 * marks the key and the foreign key.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Transactions;

    /// <summary>
    /// The view is published with ID_CONTROLE_LOG as primary key and IsUpdatable false. The
    /// functional-point string names IdControleLog as the temporary key and LJV_CTRL as the parent
    /// entity.
    /// </summary>
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = @"LJV_CTRL_LOG.ID_CONTROLE_LOG", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdControleLog];ReadOnly[false];Entities[LJV_CTRL_LOG:IdControleLog];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CTRL_LOG_LISTA as #Alias#];EdmEntityName[LJV_CTRL_LOG];EntityRelations[LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvCtrlLog")]

    public class LjvCtrlLog : Entity
    {

        private System.DateTime _DataHoraLog;

        private System.Guid _IdControle;

        private System.Guid _IdControleLog;

        private int _IdOperadorCaixa;

        private byte _LxStatusOperacao;

        /// <summary>
        /// Backing field for the temporary key; when it is empty, the getter fills it from
        /// _IdControleLog.
        /// </summary>
        private System.Guid _TemporaryIdControleLog;

        /// <summary>
        /// Parent record, set by LoadParent or through the LjvCtrl property; it is not part of the
        /// metadata map.
        /// </summary>
        private LjvCtrl _LjvCtrl;

        /// <summary>
        /// Load Parent [LjvCtrlLog] 
        /// </summary>
        public void LoadParent(LjvEtlCtrlDomainService context)
        {
            #region entitySearchSerializedCriteria
            // The search list holds a single entity search, which matches the parent by its key.
            List<EntitySearch> entitySearches = new List<EntitySearch>();

            #region LjvCtrl
            // Each search is a Field, Operator, Value triple, here read as IdControle ==
            // this.IdControle, so IdControle should be set before this method is called.
            EntitySearch entitySearchLjvCtrl = new EntitySearch("LjvCtrl");
            entitySearchLjvCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
            entitySearchLjvCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchLjvCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdControle));
            entitySearches.Add(entitySearchLjvCtrl);
            #endregion

            // The domain service takes criteria as a string, so the list is serialized before the
            // call.
            string entitySearchSerializedCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            #endregion

            // FirstOrDefault leaves LjvCtrl null when no parent matches, and this replaces any
            // reference assigned earlier.
            this.LjvCtrl = context.GetLjvCtrlByEntitySearchNoAssociations(entitySearchSerializedCriteria, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a list holding only this instance, because the entity has no child collections
        /// to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };


            return entities;
        }
        #region Redundancy methods
        /// <summary>
        /// Empty here because the class holds no detail collections; being virtual, a subclass can
        /// supply its own reset.
        /// </summary>
        public virtual void ResetDetails() { }
        #endregion
              
        /// <summary>
        /// DisplayName is shown with DataFormatString d, and its functional-point settings mark it
        /// editable and not null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.DATA_HORA_LOG")]
        [Display(Name = "Data Hora Log", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_LOG.DATA_HORA_LOG];IsMeasure[false]")]
            
        /// <summary>
        /// Data Hora Log
        /// </summary>
        public System.DateTime DataHoraLog
        {
            get
            {
                return this._DataHoraLog;
            }
            set
            {
                // The guard means assigning an equal value does nothing: no validation and no
                // events. For example, setting the same timestamp twice raises Changing and
                // Changed only once.
                if ((this._DataHoraLog != value))
                {
                    // Validation runs before the Changing notification and before the field is
                    // written, so the stored value is untouched until validation has been called.
                    this.ValidateProperty("DataHoraLog", value);
                    this.RaiseDataMemberChanging("DataHoraLog");
                    this._DataHoraLog = value;
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }

        /// <summary>
        /// Foreign key to the parent; its EdmKey path runs through LJV_CTRL, and the Association on
        /// LjvCtrl pairs it with the parent's IdControle.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE")]
        [Display(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
            
        /// <summary>
        /// Id Controle
        /// </summary>
        public System.Guid IdControle
        {
            get
            {
                return this._IdControle;
            }
            set
            {
                // Same guard as DataHoraLog: an equal Guid raises no events, so re-linking a log
                // to the same parent is silent.
                if ((this._IdControle != value))
                {
                    this.ValidateProperty("IdControle", value);
                    this.RaiseDataMemberChanging("IdControle");
                    this._IdControle = value;
                    this.RaiseDataMemberChanged("IdControle");
                }
            }
        }

        /// <summary>
        /// Marked as the entity key, and the functional-point string flags it as an automatic
        /// sequence.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.ID_CONTROLE_LOG")]
        [Key()]
        [Display(Name = "Id Controle Log", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_LOG.ID_CONTROLE_LOG];IsMeasure[false]")]
            
        /// <summary>
        /// Id Controle Log
        /// </summary>
        public System.Guid IdControleLog
        {
            get
            {
                return this._IdControleLog;
            }
            set
            {
                if ((this._IdControleLog != value))
                {
                    this.ValidateProperty("IdControleLog", value);
                    this.RaiseDataMemberChanging("IdControleLog");
                    this._IdControleLog = value;
                    this.RaiseDataMemberChanged("IdControleLog");
                }
            }
        }

        /// <summary>
        /// Display Order 5 places this field after LxStatusOperacao, which has Order 4, even though
        /// it is declared first.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.ID_OPERADOR_CAIXA")]
        [Display(Name = "Id Operador Caixa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_LOG.ID_OPERADOR_CAIXA];IsMeasure[false]")]
            
        /// <summary>
        /// Id Operador Caixa
        /// </summary>
        public int IdOperadorCaixa
        {
            get
            {
                return this._IdOperadorCaixa;
            }
            set
            {
                if ((this._IdOperadorCaixa != value))
                {
                    this.ValidateProperty("IdOperadorCaixa", value);
                    this.RaiseDataMemberChanging("IdOperadorCaixa");
                    this._IdOperadorCaixa = value;
                    this.RaiseDataMemberChanged("IdOperadorCaixa");
                }
            }
        }

        /// <summary>
        /// Precision 3:0 matches the byte type, which holds 0 to 255.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.LX_STATUS_OPERACAO")]
        [Display(Name = "Lx Status Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_LOG.LX_STATUS_OPERACAO];IsMeasure[false]")]
            
        /// <summary>
        /// Lx Status Operacao
        /// </summary>
        public byte LxStatusOperacao
        {
            get
            {
                return this._LxStatusOperacao;
            }
            set
            {
                if ((this._LxStatusOperacao != value))
                {
                    this.ValidateProperty("LxStatusOperacao", value);
                    this.RaiseDataMemberChanging("LxStatusOperacao");
                    this._LxStatusOperacao = value;
                    this.RaiseDataMemberChanged("LxStatusOperacao");
                }
            }
        }

        /// <summary>
        /// Shares display Order 3 with IdControleLog. Its DataMember is not marked required, and
        /// the property is absent from CreateMetaDataMaps.
        /// </summary>
        [Display(Name = "Id Controle Log (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        
        /// <summary>
        /// Temporary Id for IdControleLog
        /// </summary>
        public System.Guid TemporaryIdControleLog
        {
            get
            {
                // Lazy fallback: if the temporary key is empty when read, it copies IdControleLog
                // at that moment. For example, with IdControleLog G the first read stores and
                // returns G; if IdControleLog later becomes H, this still returns G.
                if (this._TemporaryIdControleLog.IsNullOrEmpty()) this._TemporaryIdControleLog = this._IdControleLog;
                return this._TemporaryIdControleLog;
            }
            set
            {
                // Unlike the data properties, this setter does no validation and raises no change
                // events.
                if (this._TemporaryIdControleLog != value) this._TemporaryIdControleLog = value;
            }
        }     
                   
        /// <summary>
        /// The Association links IdControle on both sides and flags this end as the foreign key,
        /// and Include lets the parent travel with the entity.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [XmlAttribute()]
        
        [IncludeAttribute()]
        [Association("FK_LjvCtrl_LjvCtrlLog", "IdControle", "IdControle", IsForeignKey=true)]
        public LjvCtrl LjvCtrl
        {
            get
            {
                return this._LjvCtrl;
            }
            set
            {
                // Compares references and raises only PropertyChanged, not the DataMember Changing
                // and Changed pair, and it skips validation.
                if ((this._LjvCtrl != value))
                {
                    this._LjvCtrl = value;
                    this.RaisePropertyChanged("LjvCtrl");
                }
            }
        }

        
        /// <summary>
        /// Create Business Entity <-> EDM metadata map
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base class's list, so mappings that the base already declares are
            // kept.
            var list = base.CreateMetaDataMaps();
            // Looks up the entry by its qualified set name, and creates a new entry only when none
            // exists.
            var item = list.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CTRL_LOG").FirstOrDefault();
            if (item == null)
            {
                // CheckExistence is false on the new entry, and its EDM type is BM.LJV_CTRL_LOG.
                item = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(BM.LJV_CTRL_LOG),
                    QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG"
                };
                list.Add(item);
            }

            // Each line maps a property (Source) to a column (Target). These are appended without
            // checking for duplicates, so an entry found in the base list gains these five
            // mappings on top of what it already has.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL_LOG.DATA_HORA_LOG", Source = "DataHoraLog", Target = "DATA_HORA_LOG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // This is the only mapping flagged IsKey, which matches the Key attribute on
            // IdControleLog.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL_LOG.ID_CONTROLE_LOG", Source = "IdControleLog", Target = "ID_CONTROLE_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL_LOG.ID_OPERADOR_CAIXA", Source = "IdOperadorCaixa", Target = "ID_OPERADOR_CAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL_LOG.LX_STATUS_OPERACAO", Source = "LxStatusOperacao", Target = "LX_STATUS_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // The foreign key is the only mapping whose set and relation name point at LJV_CTRL
            // rather than LJV_CTRL_LOG.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CTRL", RelationPropertyName = "LJV_CTRL" });

            // TemporaryIdControleLog and LjvCtrl are left unmapped, so only the five scalar
            // columns reach the EDM layer.
            return list;
        }
        
    }
}
