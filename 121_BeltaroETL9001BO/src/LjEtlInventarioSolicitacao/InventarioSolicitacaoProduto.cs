/*
 * Holds one product line of an inventory request as an entity with five mapped fields. It is keyed
 * by IdInventario together with Item, and it keeps a reference to its parent
 * InventarioSolicitacao, joined on IdInventario. Every mapped setter skips an unchanged value,
 * then validates, raises a changing notice, stores the value and raises a changed notice, in that
 * order. CreateMetaDataMaps ties each property to its column in the POS9531
 * INVENTARIO_SOLICITACAO_PRODUTO set, reusing the base entry for that set or adding one.
 * OnAfterAdd fills Item with a random non-negative number. Five VisualStateRule properties hold
 * per-field display rules and are kept out of serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    
    
    /// <summary>
    /// The published key is the pair ID_INVENTARIO and ITEM, so two lines may share an IdInventario
    /// but must differ in Item. The publication is marked not updatable, and the sub-query text
    /// links each line to its parent request through ID_INVENTARIO.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy" +
        "[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLoca" +
        "lResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadO" +
        "nly[false];SubQueryInfo[Select 1 From INVENTARIO_SOLICITACAO_PRODUTO as #Alias#" +
        "  where #Alias#.ID_INVENTARIO == #ParentAlias#.ID_INVENTARIO];EdmEntityName[INVEN" +
        "TARIO_SOLICITACAO_PRODUTO];EdmParentEntityName[INVENTARIO_SOLICITACAO];IsIQueryab" +
        "le[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="INVENTARIO_SOLICITACAO_PRODUTO.ID_INVENTARIO,INVENTARIO_SOLICITACAO_PRODUTO.ITEM" +
        "", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="InventarioSolicitacaoProduto")]
    public class InventarioSolicitacaoProduto : Entity {
        
        /// <summary>
        /// Backing fields for the five mapped properties. Only _CorProduto, _DataParaTransferencia
        /// and _Produto may hold null; the two int keys start at 0 until assigned.
        /// </summary>
        private string _CorProduto;
        
        private Nullable<System.DateTime> _DataParaTransferencia;
        
        private int _IdInventario;
        
        private int _Item;
        
        private string _Produto;
        
        /// <summary>
        /// Parent request reference. It is set only through the InventarioSolicitacao property and
        /// is independent of _IdInventario.
        /// </summary>
        private InventarioSolicitacao _InventarioSolicitacao;
        
        /// <summary>
        /// Display rules, one per mapped field. They live only in memory, since the matching
        /// properties are excluded from XML and data-contract output.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdInventarioStateRule;
        
        private Beltaro.Tools.VisualStateRule _ItemStateRule;
        
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        
        /// <summary>
        /// Optional product colour, limited to 10 characters by BeltaroStringLength and shown first
        /// in generated forms.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[INVENTARIO_SOLICITACAO_PRODUTO.COR_PRODUTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO_PRODUTO.COR_PRODUTO")]
        [Editable(true)]
        [Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CorProduto", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                // Assigning the value the field already holds does nothing: no validation and no
                // events. For example, setting "AZ" when CorProduto is already "AZ" returns at
                // once.
                if ((this._CorProduto != value))
                {
                    // Validation runs before the field is touched, so if it throws, the old value
                    // stays and no change events are raised.
                    this.ValidateProperty("CorProduto", value);
                    // The changing notice comes before the store and the changed notice after it,
                    // so listeners see the old value first and then the new one.
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Optional date. The metadata asks for the short date format "d" and a date text box.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO_PRODUTO.DATA_PARA_TRANSFE" +
            "RENCIA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted Nullable comparison treats null against null as equal and null
                // against any date as different. Clearing an already empty date therefore raises
                // nothing, while clearing a set date runs the full sequence.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// First part of the composite key and required. The same value also links the line to its
        /// parent through the association on the InventarioSolicitacao property.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[INVENTARIO_SOLICITACAO_PRODUTO.ID_INVENTARIO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO_PRODUTO.ID_INVENTARIO")]
        [Editable(true)]
        [Key()]
        [Display(Name="Id Inventario", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdInventario", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                if ((this._IdInventario != value))
                {
                    // BeltaroRequiredAttribute is checked here. Because this is part of the key,
                    // changing it after the line is tracked changes the line's identity.
                    this.ValidateProperty("IdInventario", value);
                    this.RaiseDataMemberChanging("IdInventario");
                    this._IdInventario = value;
                    this.RaiseDataMemberChanged("IdInventario");
                }
            }
        }
        
        /// <summary>
        /// Second part of the composite key. The metadata flags it as automatically sequenced, and
        /// OnAfterAdd supplies its value rather than a running counter.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[INVENTARIO_SOLICITACAO_PRODUTO.ITEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO_PRODUTO.ITEM")]
        [Editable(true)]
        [Key()]
        [Display(Name="Item", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Item", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                if ((this._Item != value))
                {
                    // Values from OnAfterAdd also pass through this validation and the change
                    // events, because that method assigns through this setter.
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }
        
        /// <summary>
        /// Optional product code, with its length limit set by BeltaroStringLength(12).
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[INVENTARIO_SOLICITACAO_PRODUTO.PRODUTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SOLICITACAO_PRODUTO.PRODUTO")]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Produto", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                if ((this._Produto != value))
                {
                    // The 12-character limit from BeltaroStringLength is enforced in this call.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent request, matched on IdInventario on both sides and marked as
        /// the foreign-key side. It is included with the line for data-contract transfer but
        /// ignored by XML and SOAP serialization.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="InventarioSolicitacao", EmitDefaultValue=true)]
        [Association("FK_InventarioSolicitacao_InventarioSolicitacaoProduto", "IdInventario", "IdInventario", IsForeignKey = true)]
        [Include()]
        [SoapIgnore()]
        [XmlAttributeAttribute()]
        [XmlIgnore()]
        public InventarioSolicitacao InventarioSolicitacao
        {
            get
            {
                return this._InventarioSolicitacao;
            }
            set
            {
                // Re-setting the same parent raises nothing.
                if ((this._InventarioSolicitacao != value))
                {
                    // Only the reference changes: IdInventario is not copied from the new parent,
                    // and no validation or data-member events run.
                    this._InventarioSolicitacao = value;
                    this.RaisePropertyChanged("InventarioSolicitacao");
                }
            }
        }
        
        /// <summary>
        /// Builds the column map for this entity. It starts from the base list, so entries produced
        /// by the base class are kept, and then adds the five property maps for this table.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            System.Collections.Generic.List<EdmEntityMetaData> returnValue = base.CreateMetaDataMaps();
			// Looks for an existing entry by its qualified set name. If several match, the first
			// one is used.
			entityMap = returnValue.Where(e => e.QualifiedEntitySetName == "POS9531.INVENTARIO_SOLICITACAO_PRODUTO").FirstOrDefault();
			if ((entityMap == null))
            {
				// No entry exists yet, so a new one is created for the
				// INVENTARIO_SOLICITACAO_PRODUTO type with CheckExistence off and appended to the
				// list.
				entityMap = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO_PRODUTO),
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO"
				};
				returnValue.Add(entityMap);
			}
			// Item maps to ITEM as a key column. The five maps are appended to the found entry as
			// they are, without checking or removing maps it already holds.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Item", Target = "ITEM", TargetKeyName="", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO", RelationPropertyName = "INVENTARIO_SOLICITACAO_PRODUTO"
				});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO", RelationPropertyName = "INVENTARIO_SOLICITACAO_PRODUTO"
				});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO", RelationPropertyName = "INVENTARIO_SOLICITACAO_PRODUTO"
				});
			// IdInventario maps to ID_INVENTARIO as a key, with IsFK false here. The parent link
			// is expressed by the Association attribute instead.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdInventario", Target = "ID_INVENTARIO", TargetKeyName="", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO", RelationPropertyName = "INVENTARIO_SOLICITACAO_PRODUTO"
				});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.INVENTARIO_SOLICITACAO_PRODUTO", RelationPropertyName = "INVENTARIO_SOLICITACAO_PRODUTO"
				});
            return returnValue;
        }
        
        /// <summary>
        /// Gives a newly added line its Item by assigning through the Item setter, so validation
        /// and change notifications run as for any other assignment.
        /// </summary>
        public void OnAfterAdd()
        {
			// Reads the first four bytes of a new Guid as an Int32 in machine byte order
			// and masks off its sign bit. For example, bytes FB FF FF FF on a little-endian
			// machine give -5, stored as 2147483643. The result is 0 to int.MaxValue.
			// Nothing checks it against other lines, so two lines of one request can draw
			// the same value.
			this.Item = System.BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// The body is empty, so deleting a line runs no extra step in this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always returns null, and it is excluded from both serializers, so any caller reading it
        /// gets no business context from this entity.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// This rule property, like the other four below, uses RaisePropertyChanged instead of the
        /// data-member pair used by the mapped fields and runs no validation. A changed rule is
        /// reported only as a plain property change.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // A reference already held is ignored, so assigning the same rule object again
                // raises no event.
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for DataParaTransferencia. It follows the same set-if-different pattern
        /// with a plain property change.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for the first key field. It is held and raised like the others, with no
        /// link to the key's value.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdInventarioStateRule
        {
            get
            {
                return this._IdInventarioStateRule;
            }
            set
            {
                if ((this._IdInventarioStateRule != value))
                {
                    this._IdInventarioStateRule = value;
                    this.RaisePropertyChanged("IdInventarioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for Item. Changing it does not touch the Item value set by OnAfterAdd.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ItemStateRule
        {
            get
            {
                return this._ItemStateRule;
            }
            set
            {
                if ((this._ItemStateRule != value))
                {
                    this._ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for Produto. It is the last of the five and is stored in the same way.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
    }
}
