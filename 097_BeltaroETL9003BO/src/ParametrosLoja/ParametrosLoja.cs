/*
 * Describes one row of the PARAMETROS_LOJA entity set in the POS9502 model, identified by the pair
 * CodigoFilial and Parametro. When a data property's setter gets an unchanged value, it does
 * nothing. Otherwise it validates the new value, calls RaiseDataMemberChanging, stores it and
 * calls RaiseDataMemberChanged. CreateMetaDataMaps tells the base Entity which column each
 * property maps to and marks the two key columns. Next to the data sit VisualStateRule properties
 * that only raise PropertyChanged and are left out of XML and data-contract serialization.
 */
namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Web;

    using Beltaro.POS9502.EDM;

    /// <summary>
    /// Entity type ParametrosLoja
    /// </summary>
        [BeltaroPublicationViewAttribute(PrimaryKeys="PARAMETROS_LOJA.CODIGO_FILIAL,PARAMETROS_LOJA.PARAMETRO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;")]
    [Serializable()]
    [DataContract(IsReference=false, Name="ParametrosLoja")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ParametrosLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
    public class ParametrosLoja : Entity
    {
        #region "Fields"

        // CodigoFilial
        private string _CodigoFilial;

        // DataParaTransferencia
        private Nullable<System.DateTime> _DataParaTransferencia;

        // Parametro
        private string _Parametro;

        // PermiteAlterarNaLoja
        private bool _PermiteAlterarNaLoja;

        // ValorAtual
        private string _ValorAtual;


        /// <summary>
        /// One view rule per data field. They are exposed through properties marked XmlIgnore and
        /// IgnoreDataMember, so they are not part of the XML or data-contract form of the entity.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _ParametroStateRule;
        private VisualStateRule _PermiteAlterarNaLojaStateRule;
        private VisualStateRule _ValorAtualStateRule;
        #endregion
        #region "Properties"

        /// <summary>
        /// First half of the composite key, required and limited to 6 characters. Its EdmKey and
        /// the IsKey entry in CreateMetaDataMaps both point to the CODIGO_FILIAL column.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.CODIGO_FILIAL")]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(@Name="Codigo Filial", @Description="", @Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                // A null or empty field is replaced by string.Empty and written back, so a read
                // never returns null. For example, a new entity returns "" and the field then
                // holds "". This write goes around the setter, so no validation or change
                // notification happens.
                if (_CodigoFilial.IsNullOrEmpty()) { _CodigoFilial = string.Empty; } return _CodigoFilial;
            }
            set
            {
                // The incoming value is compared with the raw field, not the getter. With the
                // field still null, assigning "" counts as a change and raises both notifications.
                if ((this._CodigoFilial != value))
                {
                    // Validation sees the incoming value before anything is stored.
                    // RaiseDataMemberChanging is called while the field still holds the old value,
                    // and RaiseDataMemberChanged is called after the new one is in place.
                    ValidateProperty("CodigoFilial", value);RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Optional date, not part of the key; null stands for no date. DataFormatString d asks for
        /// the short date form.
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(@Name="Data Para Transferencia", @Description="", @Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Comparison is between nullable values: null against null is equal, so assigning
                // null again raises nothing, while null against any date counts as a change.
                if ((this._DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, required and limited to 25 characters, mapped to the
        /// PARAMETRO column.
        /// </summary>
        [DataMember(IsRequired=true, Name="Parametro", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PARAMETRO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(@Name="Parametro", @Description="", @Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
        public string Parametro
        {
            get
            {
                // Same normalization as CodigoFilial: a null or empty field becomes string.Empty
                // on read, without change notification, so the key pair never reads as null.
                if (_Parametro.IsNullOrEmpty()) { _Parametro = string.Empty; } return _Parametro;
            }
            set
            {
                if ((this._Parametro != value))
                {
                    ValidateProperty("Parametro", value);RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool that maps to PERMITE_ALTERAR_NA_LOJA. It is shown as a check box, and
        /// its getter returns the stored field unchanged.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, Name="PermiteAlterarNaLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(@Name="Permite Alterar Na Loja", @Description="", @Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA")]
        public bool PermiteAlterarNaLoja
        {
            get
            {
                return _PermiteAlterarNaLoja;
            }
            set
            {
                if ((this._PermiteAlterarNaLoja != value))
                {
                    ValidateProperty("PermiteAlterarNaLoja", value);RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }

        /// <summary>
        /// Required text of up to 100 characters that maps to VALOR_ATUAL. Unlike the key
        /// properties, its getter does not normalize.
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired=true, Name="ValorAtual", EmitDefaultValue=true)]
        [Display(@Name="Valor Atual", @Description="", @Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.VALOR_ATUAL")]
        public string ValorAtual
        {
            get
            {
                // Returned as stored, so a new entity whose value was never set reads null here,
                // not "".
                return _ValorAtual;
            }
            set
            {
                if ((this._ValorAtual != value))
                {
                    ValidateProperty("ValorAtual", value);RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
        #endregion
        #region "Traduction Mapping"
        /// <summary>
        /// Builds the property-to-column map for this entity. It starts from the base list, finds
        /// or creates the entry for POS9502.PARAMETROS_LOJA, adds one map per data property and
        /// returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var listEntityMetaData = base.CreateMetaDataMaps();
            // Searching by the exact qualified set name lets an entry the base class already
            // created be extended rather than duplicated.
            var edmEntityMetaData = listEntityMetaData.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry ties the set name to the PARAMETROS_LOJA EDM type, with
                // CheckExistence turned off.
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(PARAMETROS_LOJA), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"};
                listEntityMetaData.Add(edmEntityMetaData);
            }
            // IsKey and TargetKeyName are set only on the Parametro and CodigoFilial maps,
            // matching the two [Key] properties. The other three maps describe plain columns of
            // the same table.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parametro", IsKey = true, Target = "PARAMETRO", TargetKeyName = "", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", IsKey = true, Target = "CODIGO_FILIAL", TargetKeyName = "", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
            // The list from base.CreateMetaDataMaps is returned with the entries added, not a
            // copy.
            return listEntityMetaData;
        }
        #endregion



        /// <summary>
        /// Implements extensibility point executed after the entity is added.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Implements extensibility point executed before the entity is deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Returns null on every read and is excluded from XML and data-contract output.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                    return null;
            }
        }

        #region "View Rules"

        /// <summary>
        /// View rule for CodigoFilial. Unlike the data properties, these rule setters skip
        /// ValidateProperty and the DataMemberChanging/Changed pair and raise only PropertyChanged
        /// under the rule property's own name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// View rule for DataParaTransferencia, with the same PropertyChanged-only setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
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
        /// View rule for the Parametro key field.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ParametroStateRule
        {
            get
            {
                return this._ParametroStateRule;
            }
            set
            {
                if ((this._ParametroStateRule != value))
                {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }

        /// <summary>
        /// View rule for PermiteAlterarNaLoja.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PermiteAlterarNaLojaStateRule
        {
            get
            {
                return this._PermiteAlterarNaLojaStateRule;
            }
            set
            {
                if ((this._PermiteAlterarNaLojaStateRule != value))
                {
                    this._PermiteAlterarNaLojaStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
                }
            }
        }

        /// <summary>
        /// View rule for ValorAtual, the last of the five. Assigning it raises PropertyChanged with
        /// the name ValorAtualStateRule, not ValorAtual.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorAtualStateRule
        {
            get
            {
                return this._ValorAtualStateRule;
            }
            set
            {
                if ((this._ValorAtualStateRule != value))
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        #endregion


    }
}
