/*
 * Defines a data entity for the LJ_ETL_LOG_STATUS table that a domain service publishes as a view
 * marked not updatable. The entity holds one parent record with a composed list of child items,
 * and the two are joined on IdEtlArquivo. FillDetails loads the children for a record on demand.
 * AdjustHierarchyForSaving ties child entries in an incoming change set to this parent by their
 * positions in that set. CreateMetaDataMaps maps each stored property to its EDM column. The
 * per-field VisualStateRule properties hold display rules that are kept out of serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using SolsaDex.EDM;
using Ionic.Zip;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.App.SolsaDexApp
{
    /// <summary>
    /// The composition hierarchy names this type as parent and LjEtlLogStatusItem as child, with
    /// details loaded on demand. The publication key is EntityUniqueKey, so none of the scalar
    /// properties declared below is marked as a key.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLogStatus,LjEtlLogStatus.LjEtlLogStatusItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG_STATUS];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [BeltaroPublicationView(
        PrimaryKeys="LjEtlLogStatus.EntityUniqueKey",
        IsUpdatable = false,
        EdmName = "SolsaDex.EDM.ETL"
    )]
    [DataContract(IsReference = false, Name = "LjEtlLogStatus")]
    public class LjEtlLogStatus : Entity
    {
        #region Call from UI

        /// <summary>
        /// Replaces the whole child list rather than merging into it. The serialized search
        /// defaults to null and is passed through unchanged.
        /// </summary>
        public virtual void FillDetails(SolsaDexAppDomainService context, string serializedEntitySearch = null)
        {
            // The Where keeps only items whose IdEtlArquivo equals this record's, which is the
            // same join the Association attribute declares. ToArray materialises the result, so
            // the list is a fixed snapshot. It does not change later if IdEtlArquivo changes.
            this.LjEtlLogStatusItemList = context.GetLjEtlLogStatusItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdEtlArquivo == this.IdEtlArquivo).ToArray();
        }

        /// <summary>
        /// Links child items that arrive in the change set with no parent to this parent entry.
        /// Both sides get association maps that use indexes into ChangeSetEntries. Example: with
        /// entries [0: this parent, 1: item A, 2: item B], both unlinked and sharing this
        /// IdEtlArquivo, each item gets {"LjEtlLogStatus": [0]} and the parent gets
        /// {"LjEtlLogStatusItemList": [1, 2]}. The method returns true only when this linking
        /// happens.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjustPerformed = false;
 
            // An item qualifies only when four things hold: it is an LjEtlLogStatusItem, it has no
            // parent reference, it has neither current nor original associations, and its
            // IdEtlArquivo matches. Items already linked by the client or by an earlier call are
            // skipped.
            List<ChangeSetEntry> associationEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlLogStatusItem && ((LjEtlLogStatusItem)e.Entity).LjEtlLogStatus == null
                                                                                        && e.Associations == null && e.OriginalAssociations == null
                                                                                        && ((LjEtlLogStatusItem)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();
            // The empty-list guard leaves a parent whose children are already populated untouched.
            // The getter never returns null, so Count() is safe here.
            if (associationEntities.Count > 0 && this.LjEtlLogStatusItemList.Count() == 0)
            {
                
                // The parent's list is set to exactly the orphaned entries before they are wired,
                // so the object graph and the index maps describe the same items.
                this.LjEtlLogStatusItemList = associationEntities.Select(e => (LjEtlLogStatusItem)e.Entity).ToList();
                List<int> listLjEtlLogStatusItem = new List<int>();
                // The association arrays hold positions in ChangeSetEntries, so they are valid
                // only for this change set's ordering.
                int master = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in associationEntities)
                {
                    // Each child's position is recorded in the same order as associationEntities.
                    // The parent's array therefore lists children in change-set order.
                    listLjEtlLogStatusItem.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((LjEtlLogStatusItem)e.Entity).LjEtlLogStatus = this;
                    // The filter guaranteed Associations was null, so creating a fresh dictionary
                    // here overwrites nothing.
                    e.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)e.Associations).Add("LjEtlLogStatus", new int[] { master });
                }

                adjustPerformed = true;

                // The parent may already carry associations for other members. For the Add below
                // to succeed, the existing value must be a Dictionary<string, int[]> and must not
                // already contain this key.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LjEtlLogStatusItemList", listLjEtlLogStatusItem.ToArray());

            }

            // The value is false when no orphaned children were found or the parent already had
            // children.
            return adjustPerformed;
        }

        #endregion
   
        #region Entity Fields

        /// <summary>
        /// Backing field for CodigoCliente. It is written only through the property setter, so
        /// validation and change events are never bypassed.
        /// </summary>
        private string _CodigoCliente;

        /// <summary>
        /// Unlike the other columns, the filter and EDM key here is "this.codigoClienteEnsemble"
        /// rather than a table column. The field is non-editable and excluded as a filter, and
        /// CreateMetaDataMaps adds no column map for it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
        [Display(Name = "Codigo do Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[this.codigoClienteEnsemble]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "this.codigoClienteEnsemble")]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
    
            set
            {
                // The equality check skips validation and both change events when the same value
                // is assigned again. Validation runs before the changing/assign/changed sequence,
                // so the field is written only after ValidateProperty returns.
                if ((this._CodigoCliente != value))
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
    
            set
            {
                // CodigoFilial is limited to 6 characters by BeltaroStringLength; ValidateProperty
                // enforces it here before the field is assigned.
                if ((this._CodigoFilial != value))
                {
                    // Validation is passed the incoming value, not the stored one, so the check
                    // applies to what is about to be assigned.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private int _CodigoRetorno;

        /// <summary>
        /// Display Order 1 places this field between CodigoCliente (0) and CodigoFilial (2) on
        /// screen, regardless of declaration order.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoRetorno", EmitDefaultValue = true)]
        [Display(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.COD_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO")]
        public int CodigoRetorno
        {
            get
            {
                return this._CodigoRetorno;
            }
    
            set
            {
                // Integer comparison means that setting the current value, including the default 0
                // on a new instance, raises no events.
                if ((this._CodigoRetorno != value))
                {
                    this.ValidateProperty("CodigoRetorno", value);
                    this.RaiseDataMemberChanging("CodigoRetorno");
                    this._CodigoRetorno = value;
                    this.RaiseDataMemberChanged("CodigoRetorno");
                }
            }
        }

        /// <summary>
        /// Backing field for the join key. FillDetails, AdjustHierarchyForSaving and the child
        /// Association all match on this value.
        /// </summary>
        private int _IdEtlArquivo;

        /// <summary>
        /// Changing IdEtlArquivo does not reload or clear LjEtlLogStatusItemList. Callers must call
        /// FillDetails again to get the children for the new value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO")]
        public int IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
    
            set
            {
                if ((this._IdEtlArquivo != value))
                {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// Stored as a short, so values outside -32768 to 32767 cannot be held.
        /// </summary>
        private short _IdEtlTipo;

        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_TIPO")]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
    
            set
            {
                if ((this._IdEtlTipo != value))
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        private int _QtdeRegistros;

        /// <summary>
        /// Marked required like the other scalars. Because it is an int, it always has a value, so
        /// the requirement concerns presence in the contract rather than null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeRegistros", EmitDefaultValue = true)]
        [Display(Name = "Qtde Registros", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.QTDE_REGISTROS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.QTDE_REGISTROS")]
        public int QtdeRegistros
        {
            get
            {
                return this._QtdeRegistros;
            }
    
            set
            {
                if ((this._QtdeRegistros != value))
                {
                    this.ValidateProperty("QtdeRegistros", value);
                    this.RaiseDataMemberChanging("QtdeRegistros");
                    this._QtdeRegistros = value;
                    this.RaiseDataMemberChanged("QtdeRegistros");
                }
            }
        }

        /// <summary>
        /// Backing field for the only scalar that may be null. Its DataMember has no IsRequired
        /// flag, no BeltaroRequired attribute is present, and its metadata says IsNull[true].
        /// </summary>
        private string _XmlArquivo;

        [DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
        [Display(Name = "Xml Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.XML_ARQUIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.XML_ARQUIVO")]
        public string XmlArquivo
        {
            get
            {
                return this._XmlArquivo;
            }
    
            set
            {
                // String inequality compares contents, so assigning an equal but distinct string
                // instance raises no events. Null to empty is a change.
                if ((this._XmlArquivo != value))
                {
                    this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }

        /// <summary>
        /// Backing field for the child collection. It may hold an array from FillDetails or a List
        /// from AdjustHierarchyForSaving.
        /// </summary>
        private IEnumerable<LjEtlLogStatusItem> _LjEtlLogStatusItemList;

        /// <summary>
        /// Include and Composition make the children travel with the parent. The Association joins
        /// IdEtlArquivo to IdEtlArquivo with IsForeignKey false, which places the key on the child
        /// side.
        /// </summary>
        [Include]
        [Composition]
        [DataMember(Name = "LjEtlLogStatusItemList", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjEtlLogStatus_LjEtlLogStatusItem", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = false )]
        public IEnumerable<LjEtlLogStatusItem> LjEtlLogStatusItemList
        {
            get
            {
                // Lazy creation means the getter never returns null. Assigning null through the
                // setter just causes a new empty list on the next read.
                if ((this._LjEtlLogStatusItemList == null))
                {
                    this._LjEtlLogStatusItemList = new List<LjEtlLogStatusItem>();
                }
                return this._LjEtlLogStatusItemList;
            }
    
            set
            {
                // Unlike the scalar setters, this one skips validation and the data-member
                // changing/changed pair and raises only PropertyChanged. Replacing the list is
                // therefore not tracked as a member edit.
                if ((this._LjEtlLogStatusItemList != value))
                {
                    this._LjEtlLogStatusItemList = value;
                    RaisePropertyChanged("LjEtlLogStatusItemList");
                }
            }
        }

        #endregion

        #region Extensibility Method

        /// <summary>
        /// Starts from the base maps, finds or adds the entry for "ETL.LJ_ETL_LOG_STATUS", then
        /// appends one property-to-column map per stored field. The maps are appended to whatever
        /// the found entry already holds.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData lEntityMetaData;
            var lMetaDataMaps = base.CreateMetaDataMaps();

            // Entries are matched by their qualified entity-set name. If the base returns several
            // entries with this name, only the first one gets the maps.
            lEntityMetaData = lMetaDataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_LOG_STATUS").FirstOrDefault();
            if (lEntityMetaData == null)
            {
                // A new entry is created only when the base had none. It binds the EDM type and
                // sets CheckExistence to false.
                lEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_LOG_STATUS),
                    QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS"
                };
            
                lMetaDataMaps.Add(lEntityMetaData);
            }

            // Each map pairs an entity property (Source) with a column (Target). None is flagged
            // as key or foreign key, which matches the view's use of EntityUniqueKey.
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoRetorno",
                Target = "COD_RETORNO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEtlTipo",
                Target = "ID_ETL_TIPO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "XmlArquivo",
                Target = "XML_ARQUIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            // IdEtlArquivo is mapped as an ordinary column here even though it serves as the child
            // join key. The join is declared only by the Association attribute.
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEtlArquivo",
                Target = "ID_ETL_ARQUIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            // QtdeRegistros is the last of the six maps. CodigoCliente and the child list get
            // none, so CodigoCliente is never written to or read from a table column through these
            // maps.
            lEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeRegistros",
                Target = "QTDE_REGISTROS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                RelationPropertyName = "LJ_ETL_LOG_STATUS"
            });
            // Returns the same list the base produced, with this entity's entry added or extended.
            return lMetaDataMaps;
        }

        /// <summary>
        /// Empty hook, so adding an entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook, so deletion performs no cleanup of the child list.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region State Rules - Visual State

        /// <summary>
        /// Excluded from both XML and data-contract serialization. It has no setter and its getter
        /// yields null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #region CodigoCliente

        /// <summary>
        /// Each VisualStateRule field here is held only in memory. Its property is excluded from
        /// serialization and raises PropertyChanged under the "…StateRule" name when the rule
        /// reference changes.
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                // Reference inequality is used, so assigning the same rule object again raises
                // nothing, while an equal but distinct object does raise.
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        #endregion

        #region CodigoFilial

        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        #endregion

        #region CodigoRetorno

        private VisualStateRule _CodigoRetornoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoRetornoStateRule
        {
            get
            {
                return this._CodigoRetornoStateRule;
            }
            set
            {
                if (_CodigoRetornoStateRule != value)
                {
                    _CodigoRetornoStateRule = value;
                    this.RaisePropertyChanged("CodigoRetornoStateRule");
                }
            }
        }

        #endregion

        #region IdEtlArquivo

        private VisualStateRule _IdEtlArquivoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return this._IdEtlArquivoStateRule;
            }
            set
            {
                if (_IdEtlArquivoStateRule != value)
                {
                    _IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        #endregion

        #region IdEtlTipo

        private VisualStateRule _IdEtlTipoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        #endregion

        #region QtdeRegistros

        private VisualStateRule _QtdeRegistrosStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeRegistrosStateRule
        {
            get
            {
                return this._QtdeRegistrosStateRule;
            }
            set
            {
                if (_QtdeRegistrosStateRule != value)
                {
                    _QtdeRegistrosStateRule = value;
                    this.RaisePropertyChanged("QtdeRegistrosStateRule");
                }
            }
        }

        #endregion

        #region XmlArquivo

        private VisualStateRule _XmlArquivoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return this._XmlArquivoStateRule;
            }
            set
            {
                if (_XmlArquivoStateRule != value)
                {
                    _XmlArquivoStateRule = value;
                    this.RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }

        #endregion

        #region LjEtlLogStatusItemList

        /// <summary>
        /// Holds display rules for the child list's columns. It is created lazily and never
        /// replaced, so bindings to it stay valid.
        /// </summary>
        private LjEtlLogStatusItemVisualStateRule _LjEtlLogStatusItemListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public LjEtlLogStatusItemVisualStateRule LjEtlLogStatusItemListStateRule
        {
            // There is no setter, so consumers change the individual rules on the returned
            // instance instead of swapping the holder.
            get
            {
                if (_LjEtlLogStatusItemListStateRule == null)
                {
                    _LjEtlLogStatusItemListStateRule = new LjEtlLogStatusItemVisualStateRule();
                }
                return _LjEtlLogStatusItemListStateRule;
            }
        }

        /// <summary>
        /// This nested class is not an Entity, so it implements INotifyPropertyChanged itself to
        /// let each child-column rule notify listeners. Its properties are named after child
        /// columns, plus All.
        /// </summary>
        public class LjEtlLogStatusItemVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is invoked only when PropertyChanged is not reported null by IsNull.
                // With no subscribers, raising a change does nothing.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }
            /// <summary>
            /// Wraps the property name in event args so every setter below raises the event with
            /// its own name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region All

            /// <summary>
            /// The rule under the name All, separate from the per-column rules below.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // As with the parent's rules, only a change of reference raises the
                    // notification.
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            #endregion

            #region CodigoRetorno

            /// <summary>
            /// Rule for the child's CodigoRetorno column. It is distinct from the parent's
            /// CodigoRetornoStateRule, even though both refer to the same column name.
            /// </summary>
            private VisualStateRule _CodigoRetorno;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoRetorno
            {
                get
                {
                    return this._CodigoRetorno;
                }
                set
                {
                    if (_CodigoRetorno != value)
                    {
                        _CodigoRetorno = value;
                        this.RaisePropertyChanged("CodigoRetorno");
                    }
                }
            }

            #endregion

            #region CriticaProcesso

            /// <summary>
            /// Rule for the child's CriticaProcesso column. The parent entity has no column with
            /// this name.
            /// </summary>
            private VisualStateRule _CriticaProcesso;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CriticaProcesso
            {
                get
                {
                    return this._CriticaProcesso;
                }
                set
                {
                    if (_CriticaProcesso != value)
                    {
                        _CriticaProcesso = value;
                        this.RaisePropertyChanged("CriticaProcesso");
                    }
                }
            }

            #endregion

            #region IdEtlArquivo

            /// <summary>
            /// Rule for the child's IdEtlArquivo column, which is the column the parent joins on.
            /// </summary>
            private VisualStateRule _IdEtlArquivo;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdEtlArquivo
            {
                get
                {
                    return this._IdEtlArquivo;
                }
                set
                {
                    if (_IdEtlArquivo != value)
                    {
                        _IdEtlArquivo = value;
                        this.RaisePropertyChanged("IdEtlArquivo");
                    }
                }
            }

            #endregion

        }



        #endregion

        #endregion
    }
}
