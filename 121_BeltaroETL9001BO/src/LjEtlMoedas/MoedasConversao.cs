/*
 * Defines a currency-conversion row keyed by the pair Data and Moeda. It also carries an optional
 * transfer date and a decimal Valor, and links to its parent Moedas record. Each data property's
 * setter calls the Entity base's ValidateProperty and changing/changed hooks. CreateMetaDataMaps
 * tells the mapping layer which EDM columns of POS9531.MOEDAS_CONVERSAO those properties
 * correspond to. The trailing VisualStateRule properties hold one display rule per data property
 * and are excluded from both XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
#pragma warning disable 0618

namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    /// <summary>
    /// The publication view declares DATA plus MOEDA as the composite primary key and is marked not
    /// updatable. The injected client-side GetIdentity code turns a null _moeda into an empty
    /// string, as the server-side Moeda getter below does.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MOEDAS_CONVERSAO as #Alias#  where #Alias#.MOEDA == #ParentAlias#.MOEDA];EdmEntityName[MOEDAS_CONVERSAO];EdmParentEntityName[MOEDAS];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MoedasConversao")]
    [BeltaroPublicationView(PrimaryKeys = "MOEDAS_CONVERSAO.DATA,MOEDAS_CONVERSAO.MOEDA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_moeda == null) _moeda =  String.Empty;")]
    public class MoedasConversao : Entity
    {
        /// <summary>
        /// Half of the composite key. Until it is assigned, it holds default(DateTime), which is
        /// DateTime.MinValue, not null, so a new row always has some date in its key.
        /// </summary>
        private DateTime _Data = default(global::System.DateTime);
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MOEDAS_CONVERSAO.DATA")]
        [DataMember(IsRequired = true, Name = "Data", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Data", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MOEDAS_CONVERSAO.DATA]")]
        public DateTime Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // Assigning an equal value does nothing and raises no events. Otherwise the order
                // is: validate the incoming value, raise Changing while the old value is still
                // stored, store the new value, then raise Changed.
                if ((this._Data != value))
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        /// <summary>
        /// Optional date with no Key or Required attribute, so null is a legal stored value; the
        /// backing field starts as null.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia = default(global::System.DateTime?);
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MOEDAS_CONVERSAO.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MOEDAS_CONVERSAO.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal, so null-to-null
                // assignments are skipped. Null-to-date and date-to-null assignments fire the
                // events.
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
        /// Second key column, limited to 6 characters by BeltaroStringLength(6). The field starts
        /// as null until the getter or setter writes it.
        /// </summary>
        private string _Moeda;
        [Key()]
        [DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Moeda", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MOEDAS_CONVERSAO.MOEDA")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MOEDAS_CONVERSAO.MOEDA]")]
        public string Moeda
        {
            get
            {
                // The getter normalizes null or empty to string.Empty by writing the field
                // directly. That write skips ValidateProperty and raises no change events, so a
                // first read of a new entity quietly changes stored state.
                if (this._Moeda.IsNullOrEmpty())
                {
                    this._Moeda = string.Empty;
                }
                return this._Moeda;
            }
            set
            {
                // This compares the raw field, not the getter's result. Example: if the field is
                // still null and "" is assigned, the values differ, so validation and both events
                // run, even though reads return "" before and after.
                if ((this._Moeda != value))
                {
                    this.ValidateProperty("Moeda", value);
                    this.RaiseDataMemberChanging("Moeda");
                    this._Moeda = value;
                    this.RaiseDataMemberChanged("Moeda");
                }
            }
        }

        /// <summary>
        /// Nullable amount stored with precision 15 and scale 6, shown with the N6 format. Null is
        /// allowed.
        /// </summary>
        private Nullable<decimal> _Valor;
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MOEDAS_CONVERSAO.VALOR")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Valor", Description = @"", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[15:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MOEDAS_CONVERSAO.VALOR]")]
        public Nullable<decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // The lifted decimal comparison skips null-to-null and equal-amount assignments.
                // Note that 1.0m and 1.000000m compare equal, so changing only the scale raises
                // nothing.
                if ((this._Valor != value))
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// This is the navigation to the parent currency, matched on Moeda. It bypasses
        /// ValidateProperty and the data-member events. The notification it raises uses the name
        /// "Moedas".
        /// </summary>
        private Moedas _Moedas = null;
        /// <summary>
        /// The association pairs this row's Moeda with the parent's Moeda, and IsForeignKey marks
        /// this side as holding the foreign key. Include asks the domain service layer to serialize
        /// the parent with the row.
        /// </summary>
        [DataMemberAttribute(Name = "Moedas", EmitDefaultValue = true)]
        [AssociationAttribute("FK_Moedas_MoedasConversao", "Moeda", "Moeda", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        public Moedas Moedas
        {
            get
            {
                return this._Moedas;
            }
            set
            {
                if ((this._Moedas != value))
                {
                    this._Moedas = value;
                    this.RaisePropertyChanged("Moedas");
                }
            }
        }

        /// <summary>
        /// Starts from the base class's metadata list, then finds or creates the entry for entity
        /// set POS9531.MOEDAS_CONVERSAO. It then appends four property maps from CLR property names
        /// to column names. A new entry is created with CheckExistence false. If an entry already
        /// exists, the maps are added to it as is.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map;
            // FirstOrDefault returns the first entry for this set name, or null when the base list
            // has none, which leads to the creation branch below.
            map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.MOEDAS_CONVERSAO").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.MOEDAS_CONVERSAO), QualifiedEntitySetName = "POS9531.MOEDAS_CONVERSAO" };
                metaDataList.Add(map);
            }
            // Data and Moeda are flagged IsKey, matching their [Key] attributes and the
            // publication view's primary keys. Both use an empty TargetKeyName.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Data", Target = "DATA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS_CONVERSAO", RelationPropertyName = "MOEDAS_CONVERSAO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Moeda", Target = "MOEDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS_CONVERSAO", RelationPropertyName = "MOEDAS_CONVERSAO" });
            // The remaining two columns are plain data: neither is a key nor a foreign key. They
            // map Valor to VALOR and DataParaTransferencia to DATA_PARA_TRANSFERENCIA.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS_CONVERSAO", RelationPropertyName = "MOEDAS_CONVERSAO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS_CONVERSAO", RelationPropertyName = "MOEDAS_CONVERSAO" });
            return metaDataList;
        }

        #region Extensibility Method Definitions
        /// <summary>
        /// Both hooks return at once, so calling them here has no effect; any behaviour would have
        /// to be added in their bodies.
        /// </summary>
        public void OnAfterAdd()
        {
            return;
        }

        public void OnBeforeDelete()
        {
            return;
        }
        #endregion

        /// <summary>
        /// Has no setter and always returns null, so code reading it on this entity must handle a
        /// null business context.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// The StateRule properties use RaisePropertyChanged rather than ValidateProperty and the
        /// RaiseDataMember pair. Assigning one therefore skips validation, and only a change under
        /// the rule's own property name is announced.
        /// </summary>
        private VisualStateRule _DataStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataStateRule
        {
            get
            {
                return this._DataStateRule;
            }
            set
            {
                if ((this._DataStateRule != value))
                {
                    this._DataStateRule = value;
                    this.RaisePropertyChanged("DataStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule paired with DataParaTransferencia. It follows the DataStateRule pattern and
        /// skips the assignment when the new reference compares equal.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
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
        /// Display rule paired with the Moeda key column. Changing it raises MoedaStateRule, not
        /// Moeda.
        /// </summary>
        private VisualStateRule _MoedaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MoedaStateRule
        {
            get
            {
                return this._MoedaStateRule;
            }
            set
            {
                if ((this._MoedaStateRule != value))
                {
                    this._MoedaStateRule = value;
                    this.RaisePropertyChanged("MoedaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule paired with Valor, and the last of the four per-property rules. Its
        /// notification uses the name ValorStateRule.
        /// </summary>
        private VisualStateRule _ValorStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                if ((this._ValorStateRule != value))
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
    }
}
