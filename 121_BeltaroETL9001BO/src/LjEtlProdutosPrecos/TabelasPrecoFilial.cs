/*
 * Entity for one row of a price table linked to a branch (filial). It holds a table code, a
 * branch, a company number, a GUID entity key and one visual state rule per field. Each data
 * setter acts only when the value really changes: it validates, raises a changing notification,
 * assigns, then raises a changed notification. CreateMetaDataMaps extends the base class's mapping
 * list so that Filial and CodigoTabPreco map as key columns of the POS9531.TABELAS_PRECO_FILIAL
 * entity set. The publication attribute marks that view as not updatable.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using System.ComponentModel;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    /// <summary>
    /// The publication primary keys are the code and branch columns. The injected GetIdentity
    /// snippet swaps a null code or branch for an empty string, so the identity built from them
    /// never holds nulls.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO,TABELAS_PRECO_FILIAL.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelasPrecoFilial];IsOlap[false];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Serializable()]
    [DataContract(IsReference = false, Name="TabelasPrecoFilial")]
    public class TabelasPrecoFilial : Beltaro.Data.Entity
    {
        
        #region Atributos
        /// <summary>
        /// Backing fields for the three data properties. The string fields may hold null until
        /// their getters normalize them.
        /// </summary>
        private string _CodigoTabPreco;
        private int _Empresa;
        private string _Filial;
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// State rules are reached only through properties marked XmlIgnore and IgnoreDataMember,
        /// so they stay out of XML and data-contract output.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _FilialStateRule;
        #endregion

        #region Propriedades
        
        /// <summary>
        /// The code is required and limited to 2 characters. The branch allows 25.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco {
			// A null value is replaced by an empty string and stored, so callers never read null.
			// This write happens silently, with no change notifications.
			get {if(_CodigoTabPreco.IsNullOrEmpty()){_CodigoTabPreco = string.Empty;} return _CodigoTabPreco;}
			set{
                // Setting the same value again is a no-op. For example, assigning "01" twice
                // validates and notifies only once. The test uses ordinary string equality, so
                // "01" and "1" count as different.
                if( _CodigoTabPreco != value ){
                    // Validation runs before the changing notification and before the assignment,
                    // so listeners see only values that have passed ValidateProperty.
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                        _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
		}
        
        /// <summary>
        /// The EdmKey reaches the company through the FILIAIS path, not a column of this table.
        /// CreateMetaDataMaps adds no mapping for it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA")]
        [DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Empresa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA]")]
        public int Empresa {
			// Holds 0 until something assigns a value, since the getter has no default logic.
			get { return _Empresa; }
			set{
                if( _Empresa != value ){
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                        _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
		}
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAL")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [Display(Name = "Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAL]")]
        public string Filial {
			// Uses the same silent null-to-empty normalization as CodigoTabPreco.
			get {if(_Filial.IsNullOrEmpty()){_Filial = string.Empty;} return _Filial;}
			set{
                if( _Filial != value ){
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                        _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
		}

        /// <summary>
        /// The Key attribute makes this GUID the data-annotation key, separate from the
        /// code-plus-branch publication keys.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid EntityUniqueKey {
			// When the IsNullOrEmpty extension reports the key as empty, the getter creates a new
			// GUID on first read and stores it. The key stays stable from then on, and no change
			// notification is raised.
			get {if(_entityUniqueKey.IsNullOrEmpty()){_entityUniqueKey = System.Guid.NewGuid();} return _entityUniqueKey;}
			set{
                if( _entityUniqueKey != value ){
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                        _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
		}

        #endregion	

        #region Metodos
        /// <summary>
        /// Starts from the base class's mapping list and attaches this entity's key mappings to its
        /// TABELAS_PRECO_FILIAL entry, creating that entry if needed.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();

            // Looks for an existing entry by qualified set name, so the mappings go onto the
            // base's entry instead of a second entry for the same set.
            EdmEntityMetaData tablesFilial = entities.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO_FILIAL").FirstOrDefault();

            if (tablesFilial == null) {
                // A new entry gets CheckExistence = false and the generated TABELAS_PRECO_FILIAL
                // EDM type.
                tablesFilial = new EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO_FILIAL),
                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL"
                };
                
                // The new entry is added to the list that gets returned, so callers see it.
                entities.Add(tablesFilial);
            }

            // Maps Filial to the FILIAL column as a key, not a foreign key. These mappings are
            // appended without checking for ones already in PropertiesMap.
            tablesFilial.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL",
                RelationPropertyName = "TABELAS_PRECO_FILIAL"
            });

            // Maps CodigoTabPreco to CODIGO_TAB_PRECO as the second key. Together with FILIAL it
            // matches the publication primary keys.
            tablesFilial.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "CodigoTabPreco",
                Target = "CODIGO_TAB_PRECO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL",
                RelationPropertyName = "TABELAS_PRECO_FILIAL"
            });

            return entities;
        }

        /// <summary>
        /// Assigns a fresh GUID through the setter after the entity is added. Unlike the lazy
        /// getter, this runs validation and raises the changing and changed notifications.
        /// </summary>
        public void OnAfterAdd() {
            EntityUniqueKey = Guid.NewGuid();
        }

        /// <summary>
        /// Takes no action before a delete.
        /// </summary>
        public void OnBeforeDelete() {
            return;
        }
        #endregion
        
        #region Relações
        
        #endregion

        #region Relações para controles
        /// <summary>
        /// Always returns null and is excluded from both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region VisualStateRule

        /// <summary>
        /// The state rule setters skip validation and raise RaisePropertyChanged, not the
        /// data-member changing/changed pair used by the data fields.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // Compares references, so assigning the same rule instance again raises nothing.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    // Notifies under the property's own name, EmpresaStateRule, not Empresa.
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    // Same pattern as the other rules. Only an actual replacement of the rule
                    // instance notifies bound listeners.
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        #endregion
    }
}
