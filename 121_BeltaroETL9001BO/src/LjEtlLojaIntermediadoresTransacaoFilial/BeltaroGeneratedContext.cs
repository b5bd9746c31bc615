/*
 * Defines a serializable entity with three key properties (CodFilial, Idcadinttran,
 * IdIntermediador) and three other data properties. All six setters follow the same path: skip if
 * the value is unchanged, call ValidateProperty, raise a changing event, store the value, then
 * raise a changed event. CreateMetaDataMaps extends the base class's metadata list with an entry
 * that maps five of those properties to target column names in one entity set. OnAfterAdd fills
 * the integer key and resets DataParaTransferencia. A VisualStateRule slot sits beside each data
 * property and is kept out of serialization, and a small IServiceProvider at the end returns one
 * fixed domain service instance for any requested type.
 */
#pragma warning disable CS1591

namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    /// <summary>
    /// There are no comments for LojaIntermediadoresTransacaoFilial. Entity Type LojaIntermediadoresTransacaoFilial.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaIntermediadoresTransacaoFilial")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.COD_FILIAL,LOJA_INTERMEDIADORES_TRANSACAO_FILI" +
        "AL.IDCADINTTRAN,LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.ID_INTERMEDIADOR", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[L" +
        "ojaIntermediadoresTransacaoFilial];IsOlap[false];IsAggregationView[false];Force" +
        "AggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDeman" +
        "d[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_IN" +
        "TERMEDIADORES_TRANSACAO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codFilial == null) _codFilial =  String.Empty;" +
        "\r\n            if (_idcadinttran == null) _idcadinttran =  String.Empty;")]
    public class LojaIntermediadoresTransacaoFilial : Entity
    {

        /// <summary>
        /// Backing fields for the six published data properties. The string fields start as null,
        /// and only the CodFilial and Idcadinttran getters replace that with String.Empty on read.
        /// </summary>
        private string _CodFilial;
        private string _CodigoFilial;
        private string _Idcadinttran;
        private int _IdIntermediador;
        private bool _Inativo;
        private string _DataParaTransferencia;
        /// <summary>
        /// One VisualStateRule per data property, each starting null and exposed through a matching
        /// StateRule property that both serializers ignore.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _IdcadinttranStateRule;
        private VisualStateRule _IdIntermediadorStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;


        /// <summary>
        /// Delegates to the bool overload with true, so a plain new instance has
        /// DataParaTransferencia set to an empty string rather than left null.
        /// </summary>
        public LojaIntermediadoresTransacaoFilial() : 
                this(true)
        {
        }

        public LojaIntermediadoresTransacaoFilial(bool setDefaults)
        {
            // The default is written through the property setter, not the field. Because the field
            // is still null and differs from "", ValidateProperty and both change events run once
            // during construction. With setDefaults false, no setter call happens and
            // DataParaTransferencia stays null.
            if ((setDefaults == true))
            {
                this.DataParaTransferencia = "";
            }
        }

        /// <summary>
        /// There are no comments for Property CodFilial.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.COD_FILIAL")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IN" +
            "TERMEDIADORES_TRANSACAO_FILIAL.COD_FILIAL]")]
        public string CodFilial
        {
            // When IsNullOrEmpty reports true, the field is overwritten with String.Empty before
            // it is returned. That write goes straight to the field, so it raises no change events
            // and skips validation.
            get
            {
                if (this._CodFilial.IsNullOrEmpty())
                {
                    this._CodFilial = System.String.Empty;
                }
                return this._CodFilial;
            }
            set
            {
                // String != compares contents, so assigning an equal value does nothing: no
                // validation and no events. ValidateProperty runs before the changing event and
                // before the store, so the check sees the new value while the old one is still in
                // the field.
                if ((this._CodFilial != value))
                {
                    this.ValidateProperty("CodFilial", value);
                    RaiseDataMemberChanging("CodFilial");
                    this._CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property CodigoFilial.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.CODIGO_FILIAL")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IN" +
            "TERMEDIADORES_TRANSACAO_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            // Unlike CodFilial, this getter returns the field as it is, so the result can be null
            // on an instance whose CodigoFilial was never set.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Same guarded order as the CodFilial setter: equal strings exit early; otherwise
                // validate, raise changing, store, then raise changed under the name
                // "CodigoFilial".
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property Idcadinttran.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.IDCADINTTRAN")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Idcadinttran", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Idcadinttran", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_" +
            "INTERMEDIADORES_TRANSACAO_FILIAL.IDCADINTTRAN]")]
        public string Idcadinttran
        {
            // Same null-or-empty replacement as CodFilial. This key string is declared with a
            // length limit of 60, against 6 for CodFilial and CodigoFilial.
            get
            {
                if (this._Idcadinttran.IsNullOrEmpty())
                {
                    this._Idcadinttran = System.String.Empty;
                }
                return this._Idcadinttran;
            }
            set
            {
                // Content comparison again, so re-assigning the same Idcadinttran text triggers no
                // validation and no events.
                if ((this._Idcadinttran != value))
                {
                    this.ValidateProperty("Idcadinttran", value);
                    RaiseDataMemberChanging("Idcadinttran");
                    this._Idcadinttran = value;
                    RaiseDataMemberChanged("Idcadinttran");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property IdIntermediador.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.ID_INTERMEDIADOR")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Intermediador", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdIntermediador", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey" +
            "[LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.ID_INTERMEDIADOR]")]
        public int IdIntermediador
        {
            // Returns the raw int, which is 0 until something assigns it, because no constructor
            // sets it. OnAfterAdd gives it a non-negative value; for example, bytes that read as
            // -5 become 2147483643 once the sign bit is cleared.
            get
            {
                return this._IdIntermediador;
            }
            set
            {
                // Int comparison, so writing 0 to a fresh instance does nothing because the field
                // already holds 0.
                if ((this._IdIntermediador != value))
                {
                    this.ValidateProperty("IdIntermediador", value);
                    RaiseDataMemberChanging("IdIntermediador");
                    this._IdIntermediador = value;
                    RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property Inativo.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.INATIVO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_" +
            "INTERMEDIADORES_TRANSACAO_FILIAL.INATIVO]")]
        public bool Inativo
        {
            get
            {
                // Defaults to false; a same-value write such as false on a new instance raises
                // nothing, for the same reason as IdIntermediador.
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property DataParaTransferencia.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="String.Empty")]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="String.Empty", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[true];FilterDataKey[String.Empty]")]
        public string DataParaTransferencia
        {
            // Returns the raw field: "" after the parameterless constructor or OnAfterAdd, and
            // null after the bool constructor called with false. Its data member name and lookup
            // key in the attributes are the literal text "String.Empty", not a column name.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Setting "" when the field is already "" is skipped, so repeated default
                // assignments after the first raise no further events.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Starts from the list built by the base class and reuses the entry for the qualified set
        /// name if one exists. Otherwise it creates an entry with CheckExistence off and the
        /// generated entity type. It then appends one property map for each mapped property and
        /// hands back the same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            System.Collections.Generic.List<EdmEntityMetaData> returnedData = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when no entry matches, and that null is what sends
            // control into the creation branch below.
            entityMap = returnedData.Where(e=>e.QualifiedEntitySetName == "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL").FirstOrDefault();
            if ((entityMap == null))
            {
                entityMap = new EdmEntityMetaData();
                entityMap.CheckExistence = false;
                entityMap.EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL);
                entityMap.QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL";
                // The new entry is added to the list that is later returned, so callers see it
                // alongside whatever the base class produced.
                returnedData.Add(entityMap);
            }
            // Five maps are added. CodFilial, Idcadinttran and IdIntermediador carry IsKey true,
            // matching their Key attributes and the class PrimaryKeys list, while Inativo and
            // CodigoFilial do not. DataParaTransferencia gets no map here, so it has no column
            // target in this entry.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial", Target = "COD_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Idcadinttran", Target = "IDCADINTTRAN", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" });
            return returnedData;
        }

        /// <summary>
        /// Sets two values: a random non-negative IdIntermediador and an empty
        /// DataParaTransferencia. Both go through their setters, so validation and change events
        /// fire for each one that actually changes.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds the key from the first 4 bytes of a fresh Guid read as a little-endian int.
            // Masking off the sign bit keeps it non-negative. Two records can still draw the
            // same value, so IdIntermediador is random, not unique by construction.
            this.IdIntermediador = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Overwrites any earlier DataParaTransferencia value with "". It is a no-op only when
            // the field already holds "".
            this.DataParaTransferencia = "";
        }


        /// <summary>
        /// Has an empty body, so calling it changes no state and raises no events.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Defines the BusinessControl that will apply Business Context on , used for Editable and Visibled states
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so this entity supplies no business context control for
            // editable or visible states.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property CodFilial
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return this._CodFilialStateRule;
            }
            set
            {
                // State rules use RaisePropertyChanged instead of the changing/changed pair used
                // by data properties, and they skip ValidateProperty. Setting one therefore
                // neither validates nor marks a data member as changed.
                if ((this._CodFilialStateRule != value))
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property CodigoFilial
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                // Same pattern as CodFilialStateRule: skip when != finds the values equal;
                // otherwise store and raise a property-changed notice under this property's name.
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property Idcadinttran
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule IdcadinttranStateRule
        {
            get
            {
                return this._IdcadinttranStateRule;
            }
            set
            {
                // Same guarded store-then-notify pattern, here for the Idcadinttran rule.
                if ((this._IdcadinttranStateRule != value))
                {
                    this._IdcadinttranStateRule = value;
                    this.RaisePropertyChanged("IdcadinttranStateRule");
                }
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property IdIntermediador
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule IdIntermediadorStateRule
        {
            get
            {
                return this._IdIntermediadorStateRule;
            }
            set
            {
                // Same guarded store-then-notify pattern, here for the IdIntermediador rule.
                if ((this._IdIntermediadorStateRule != value))
                {
                    this._IdIntermediadorStateRule = value;
                    this.RaisePropertyChanged("IdIntermediadorStateRule");
                }
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property Inativo
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // Same guarded store-then-notify pattern, here for the Inativo rule.
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Defines the VisualStateRule for the Property DataParaTransferencia
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Same guarded store-then-notify pattern, here for the DataParaTransferencia rule.
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

    }
    /// <summary>
    /// Wraps one domain service instance so it can be handed to code that expects a
    /// System.IServiceProvider.
    /// </summary>
    public class LjEtlLojaIntermediadoresTransacaoFilialServiceProvider : System.IServiceProvider
    {

        /// <summary>
        /// Set once in the constructor and never replaced afterwards; a null passed in is stored as
        /// it is and later returned from every lookup.
        /// </summary>
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService instance;

        public LjEtlLojaIntermediadoresTransacaoFilialServiceProvider(LjEtlLojaIntermediadoresTransacaoFilialDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType entirely, so every request gets the same stored instance whatever
        /// type is asked for, including a type unrelated to the domain service.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
#pragma warning restore CS1591
