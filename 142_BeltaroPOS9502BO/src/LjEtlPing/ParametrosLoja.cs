/*
 * ParametrosLoja holds one row of PARAMETROS_LOJA: one parameter's current value for one branch,
 * keyed by CodigoFilial plus Parametro. Its data setters share one sequence: skip if the value is
 * unchanged, validate, raise changing, assign, then raise changed. The two key getters turn null
 * into string.Empty, which matches the injected client-side GetIdentity snippet, so identity
 * checks never see a null key. CreateMetaDataMaps extends the base metadata list with one
 * property-to-column map for each scalar property. The Parametros navigation and the StateRule
 * properties raise only PropertyChanged and skip validation.
 */
namespace Beltaro.POS9502.BO.LjEtlPing
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects.DataClasses;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Parametros Loja
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference =false, Name="ParametrosLoja")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "PARAMETROS_LOJA.CODIGO_FILIAL,PARAMETROS_LOJA.PARAMETRO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PARAMETROS_LOJA as #Alias#  where #Alias#.PARAMETRO == #ParentAlias#.PARAMETRO];EdmEntityName[PARAMETROS_LOJA];EdmParentEntityName[PARAMETROS];IsIQueryable[true]")]
    public class ParametrosLoja : Beltaro.Data.Entity
    {
        #region Field Members

        /// <summary>
        /// Backing field for the first key. It can be null until the CodigoFilial getter runs and
        /// normalizes it.
        /// </summary>
        string _CodigoFilial;
        /// <summary>
        /// Null here means no transfer date is set. The setter's lifted != treats null against null
        /// as equal, so clearing an already empty date raises no events.
        /// </summary>
        System.Nullable<System.DateTime> _DataParaTransferencia;
        string _Parametro;
        /// <summary>
        /// Defaults to false on a new instance, so the flag is never missing even though the
        /// property is marked required.
        /// </summary>
        bool _PermiteAlterarNaLoja;
        /// <summary>
        /// Unlike the key fields, this field is never normalized, so ValorAtual can return null.
        /// </summary>
        string _ValorAtual;
        /// <summary>
        /// Parent row reached through the FK_Parametros_ParametrosLoja association on Parametro.
        /// The property's attributes exclude it from XML and SOAP serialization.
        /// </summary>
        Parametros _Parametros;

        /// <summary>
        /// Per-property visual state used by the UI layer. The matching properties are marked
        /// IgnoreDataMember and XmlIgnore, so these values are not sent with the entity.
        /// </summary>
        Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        Beltaro.Tools.VisualStateRule _ParametroStateRule;
        Beltaro.Tools.VisualStateRule _PermiteAlterarNaLojaStateRule;
        Beltaro.Tools.VisualStateRule _ValorAtualStateRule;
        #endregion

        /// <summary>
        /// First half of the composite key: required, at most 6 characters, and sent back with its
        /// original value on update because of RoundtripOriginal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="CodigoFilial", EmitDefaultValue =true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="PARAMETROS_LOJA.CODIGO_FILIAL")]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name= "Codigo Filial", Description = "", Order = 4, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [Key()]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                // Normalizes null or empty to string.Empty and writes the result back to the
                // field. A fresh entity therefore returns "" rather than null, and no change
                // events fire for this write.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilial))
                {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by value. Assigning "001" when the field already holds "001"
                // skips validation and events. Assigning "" while the field is still null does
                // count as a change, even though the getter would already have returned "".
                if ((this._CodigoFilial != value))
                {
                    // Validation runs before anything else changes. If it throws, the field keeps
                    // its old value and neither change event is raised.
                    ValidateProperty("CodigoFilial", value);
                    // Raised while the old value is still stored, so listeners can record it
                    // before the assignment.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA")]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name= "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on the nullable: a date against null counts as a change, and
                // two equal dates do not.
                if ((this._DataParaTransferencia != value))
                {
                    // Same order as the other data setters: validate, raise changing, assign,
                    // raise changed.
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, at most 25 characters. It is also the foreign-key
        /// column joined to Parametros, so changing it points the row at a different parent
        /// parameter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Parametro", EmitDefaultValue =true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="PARAMETROS_LOJA.PARAMETRO")]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name= "Parametro", Description = "", Order = 5, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [Key()]
        [RoundtripOriginal()]
        public string Parametro
        {
            get
            {
                // Same null-to-empty normalization as CodigoFilial, so both key parts are always
                // non-null when read.
                if (ObjectExtension.IsNullOrEmpty(this._Parametro))
                {
                    this._Parametro = string.Empty;
                }
                return this._Parametro;
            }
            set
            {
                if ((this._Parametro != value))
                {
                    ValidateProperty("Parametro", value);
                    this.RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    this.RaiseDataMemberChanged("Parametro");
                }
            }
        }

        /// <summary>
        /// Marked required, but a bool always has a value, so the required check cannot fail on a
        /// missing value here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="PermiteAlterarNaLoja", EmitDefaultValue =true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA")]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name= "Permite Alterar Na Loja", Description = "", Order = 1, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public bool PermiteAlterarNaLoja
        {
            get
            {
                return this._PermiteAlterarNaLoja;
            }
            set
            {
                // Value comparison on bool: events fire only when the flag flips.
                if ((this._PermiteAlterarNaLoja != value))
                {
                    ValidateProperty("PermiteAlterarNaLoja", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }

        /// <summary>
        /// Required and limited to 100 characters. Its getter returns the raw field, so it can
        /// still read null before any value is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="ValorAtual", EmitDefaultValue =true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="PARAMETROS_LOJA.VALOR_ATUAL")]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name= "Valor Atual", Description = "", Order = 3, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
        public string ValorAtual
        {
            get
            {
                return this._ValorAtual;
            }
            set
            {
                // Reference-type != on strings uses value equality, so reassigning identical text
                // does nothing.
                if ((this._ValorAtual != value))
                {
                    ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's Parametro with Parametros.Parametro. Include asks
        /// the RIA Services domain layer to send the related parent together with this entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue =true, Name="Parametros")]
        [Association("FK_Parametros_ParametrosLoja", "Parametro", "Parametro", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [Include()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(AutoGenerateField=false)]
        public Parametros Parametros
        {
            get
            {
                return this._Parametros;
            }
            set
            {
                // Reference comparison only. Assigning a parent does not update the Parametro key,
                // runs no validation, and raises only PropertyChanged.
                if (this._Parametros != value)
                {
                    this._Parametros = value;
                    this.RaisePropertyChanged("Parametros");
                }
            }
        }

        #region EdmGen mapping
        /// <summary>
        /// Starts from the base class's list, then finds or creates the entry for
        /// "POS9502.PARAMETROS_LOJA" and appends one map for each of the five scalar properties.
        /// Source is the entity property and Target is the EDM column. The Parametros navigation
        /// gets no map.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMaps;
            EdmEntityMetaData metaDataMap;

            metaDataMaps = base.CreateMetaDataMaps();

            // FirstOrDefault returns null when the base list has no entry for this entity set,
            // which sends control into the creation branch below.
            metaDataMap = (from e in metaDataMaps where e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA" select e).FirstOrDefault();
            if (metaDataMap == null)
            {
                // A new entry is only created when the base list lacks one. Either way,
                // metaDataMap ends up referring to an entry that is inside metaDataMaps.
                metaDataMap = new EdmEntityMetaData();
                // A newly created entry has existence checking switched off. Entries that come
                // from the base list keep whatever setting they already had.
                metaDataMap.CheckExistence = false;
                metaDataMap.EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS_LOJA);
                metaDataMap.QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA";
                // Adding the entry before filling PropertiesMap is fine because the list holds the
                // same object that the later Add calls modify.
                metaDataMaps.Add(metaDataMap);
            }


            // Parametro maps to column PARAMETRO and is flagged as a key, matching the Key
            // attribute on the property.
            metaDataMap.PropertiesMap.Add(
             new EdmEntityPropertydMap()
             {
                 Source = "Parametro"
                     ,
                 Target = "PARAMETRO"
                     ,
                 TargetKeyName = ""
                         ,
                 IsKey = true
                     ,
                 IsFK = false
                     , QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"
                     , RelationPropertyName = "PARAMETROS_LOJA"
             }
         );

            // ValorAtual is a plain column: neither key nor foreign key, and TargetKeyName is left
            // unset.
            metaDataMap.PropertiesMap.Add(
             new EdmEntityPropertydMap()
             {
                 Source = "ValorAtual"
                     ,
                 Target = "VALOR_ATUAL"
                     , IsKey = false
                     , IsFK = false
                     , QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"
                     , RelationPropertyName = "PARAMETROS_LOJA"
             }
         );

            // CodigoFilial maps to CODIGO_FILIAL as the second key map. With Parametro, it matches
            // the PrimaryKeys listed in the publication attribute.
            metaDataMap.PropertiesMap.Add(
             new EdmEntityPropertydMap()
             {
                 Source = "CodigoFilial"
                     ,
                 Target = "CODIGO_FILIAL"
                     ,
                 TargetKeyName = ""
                         ,
                 IsKey = true
                     ,
                 IsFK = false
                     , QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"
                     , RelationPropertyName = "PARAMETROS_LOJA"
             }
         );

            // The nullable date maps to DATA_PARA_TRANSFERENCIA as a plain column.
            metaDataMap.PropertiesMap.Add(
             new EdmEntityPropertydMap()
             {
                 Source = "DataParaTransferencia"
                     ,
                 Target = "DATA_PARA_TRANSFERENCIA"
                     , IsKey = false
                     , IsFK = false
                     , QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"
                     , RelationPropertyName = "PARAMETROS_LOJA"
             }
         );

            // Last of the five maps. Every map carries the same QualifiedEntitySetName and
            // RelationPropertyName as the entry it is added to.
            metaDataMap.PropertiesMap.Add(
             new EdmEntityPropertydMap()
             {
                 Source = "PermiteAlterarNaLoja"
                     ,
                 Target = "PERMITE_ALTERAR_NA_LOJA"
                     , IsKey = false
                     , IsFK = false
                     , QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA"
                     , RelationPropertyName = "PARAMETROS_LOJA"
             }
         );

            // Returns the base list itself with the entry added or extended, not a copy.
            return metaDataMaps;
        }
        #endregion
        #region Reaction to domain Operations
        /// <summary>
        /// Hook for after the entity is added. Its body is empty, so it currently has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Hook for before the entity is deleted. Its body is empty as well.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Customize These Members for Extending Business and Validation Functionality

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers must handle a missing business control.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The state-rule properties are excluded from data-contract and XML serialization, so they
        /// exist only on the local instance.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                // Reference comparison: a new VisualStateRule object with the same content still
                // counts as a change and raises PropertyChanged.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Same pattern as the other state rules: no validation and no DataMemberChanging,
                // only PropertyChanged.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ParametroStateRule
        {
            get
            {
                return this._ParametroStateRule;
            }
            set
            {
                // Changing this rule does not touch the Parametro value or its validation.
                if (this._ParametroStateRule != value)
                {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PermiteAlterarNaLojaStateRule
        {
            get
            {
                return this._PermiteAlterarNaLojaStateRule;
            }
            set
            {
                // Only the reference is compared, so assigning the same instance again raises
                // nothing.
                if (this._PermiteAlterarNaLojaStateRule != value)
                {
                    this._PermiteAlterarNaLojaStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorAtualStateRule
        {
            get
            {
                return this._ValorAtualStateRule;
            }
            set
            {
                // Last state rule. Like the others, it raises PropertyChanged with its own
                // property name after assignment.
                if (this._ValorAtualStateRule != value)
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        #endregion
    }
}
