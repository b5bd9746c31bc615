/*
 * Defines a data entity for one row of the CLIENTE_VAR_FINALIDADE entity set. The row is keyed by
 * CodigoCliente plus IdFinalidade and also holds CodigoFilial, a Consentido flag and an optional
 * DataParaTransferencia. Each data property setter does nothing when the value is unchanged;
 * otherwise it runs validation, a changing notification, the assignment and a changed
 * notification, in that order. CreateMetaDataMaps ties each data property to its column in the
 * POS9502 entity set and marks the same two keys that the class attribute lists. OnAfterAdd gives
 * a new row a random non-negative IdFinalidade. The StateRule properties hold per-field visual
 * rules that only raise a plain property-changed notification and are never serialized.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{

    /// <summary>
    /// The composite key declared here, CODIGO_CLIENTE plus ID_FINALIDADE, must stay in step with
    /// the two properties marked [Key] and with the two IsKey entries built in CreateMetaDataMaps.
    /// The injected GetIdentity snippet applies the same empty-string default for a null client
    /// code that the CodigoCliente getter uses.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE" +
    ",CLIENTE_VAR_FINALIDADE.ID_FINALIDADE", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[" +
    "ClienteVarFinalidade];IsOlap[false];IsAggregationView[false];ForceAggregationPag" +
    "ing[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Tempora" +
    "ryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_FINALIDADE" +
    "];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContractAttribute(IsReference = false, Name = "ClienteVarFinalidade")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
    public class ClienteVarFinalidade : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the first key column; it can hold null until the getter reads it for
        /// the first time.
        /// </summary>
        private string _CodigoCliente;

        [KeyAttribute()]
        [FunctionalPointAttribute(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
        "[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
        "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
        "ionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
        "dedAsFilter[false];FilterDataKey[CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE]")]

        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE")]
        [DisplayAttribute(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(14)]
        public string CodigoCliente
        {
            get
            {
				// Null and empty are both replaced with String.Empty, so callers never get null
				// back. The getter writes the field itself, without validation or change
				// notifications.
				if (String.IsNullOrEmpty(_CodigoCliente))
                {
                    _CodigoCliente = String.Empty;
                }
                return this._CodigoCliente;
            }
            set
            {
                // The strings are compared by value, so assigning the value already held is a
                // no-op and no events run. Example: after a read the field holds "", so assigning
                // "" does nothing, while assigning null runs the full sequence and stores null,
                // which the next read turns back into "".
                if ((this._CodigoCliente != value))
                {
                    // Validation is called before the changing notification and before the field
                    // is written, so the old value is still in place while ValidateProperty runs.
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        private string _CodigoFilial;

        [FunctionalPointAttribute(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
        "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
        "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
        "ionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
        "dedAsFilter[false];FilterDataKey[CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                // Unlike CodigoCliente, this getter applies no empty-string default, so it returns
                // null until a value is set.
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private bool _Consentido;

        [FunctionalPointAttribute(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
        "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
        "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
        "ionFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Excl" +
        "udedAsFilter[false];FilterDataKey[CLIENTE_VAR_FINALIDADE.CONSENTIDO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_FINALIDADE.CONSENTIDO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Consentido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMemberAttribute(IsRequired = true, Name = "Consentido", EmitDefaultValue = true)]
        [XmlAttribute]
        public bool Consentido
        {
            get
            {
                return this._Consentido;
            }
            set
            {
                // A new entity starts at false, so setting false on a fresh instance raises no
                // validation or events; only the first set to true does.
                if ((this._Consentido != value))
                {
                    this.ValidateProperty("Consentido", value);
                    this.RaiseDataMemberChanging("Consentido");
                    this._Consentido = value;
                    this.RaiseDataMemberChanged("Consentido");
                }
            }
        }

        private System.Nullable<DateTime> _DataParaTransferencia;

        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
        "[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
        "];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
        "tionFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskTyp" +
        "e[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_FINALIDADE.DATA_PARA_TRAN" +
        "SFERENCIA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_FINALIDADE.DATA_PARA_TRANSFERENCIA")]
        [DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The nullable comparison is lifted. Null compared with null is equal and skipped,
                // and null against a date counts as a change in either direction. Dates are
                // compared including their time part, so two values on the same day but at
                // different times still count as a change.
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
        /// Second key column; it stays 0 until OnAfterAdd or a caller assigns it.
        /// </summary>
        private int _IdFinalidade;

        [KeyAttribute()]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
        "[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
        "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
        "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[" +
        "];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_FINALIDADE.ID_FINALIDADE]")]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id Finalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_FINALIDADE.ID_FINALIDADE")]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdFinalidade", EmitDefaultValue = true)]
        public int IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                if ((this._IdFinalidade != value))
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata list with the column mapping for this entity. It looks up the
        /// entry named POS9502.CLIENTE_VAR_FINALIDADE by exact string, creates and appends one if
        /// the base returned none, then adds one property map per data property. The StateRule
        /// properties and BusinessControl get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var databaseMap = base.CreateMetaDataMaps();
            var map = databaseMap.Where(e => e.QualifiedEntitySetName == "POS9502.CLIENTE_VAR_FINALIDADE").FirstOrDefault();
            if (map == null)
            {
                // A newly created entry points at the EDM type
                // Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE and sets CheckExistence to false.
                map = new EdmEntityMetaData
                {
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE),
                    QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                    CheckExistence = false
                };
                databaseMap.Add(map);
            }
            // The five entries are appended without checking PropertiesMap for an existing Source.
            // Any entries the found map already had are kept alongside them.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Consentido",
                Target = "CONSENTIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                RelationPropertyName = "CLIENTE_VAR_FINALIDADE"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                RelationPropertyName = "CLIENTE_VAR_FINALIDADE"
            });
            // IdFinalidade and CodigoCliente are the only entries with IsKey true, matching the
            // PrimaryKeys of the class attribute; none of the entries is a foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdFinalidade",
                Target = "ID_FINALIDADE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                RelationPropertyName = "CLIENTE_VAR_FINALIDADE"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoCliente",
                Target = "CODIGO_CLIENTE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                RelationPropertyName = "CLIENTE_VAR_FINALIDADE"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.CLIENTE_VAR_FINALIDADE",
                RelationPropertyName = "CLIENTE_VAR_FINALIDADE"
            });
            // Returns the same list object obtained from the base, now holding an entry for this
            // entity set.
            return databaseMap;
        }

        /// <summary>
        /// Assigns a fresh random IdFinalidade through the property setter, so the usual validation
        /// and change notifications run. The value is built from the first four bytes of a new Guid
        /// and lies between 0 and int.MaxValue, with no ordering between successive rows.
        /// </summary>
        public void OnAfterAdd()
        {
            // Masking off the sign bit keeps the id non-negative. For example, the bytes FF
            // FF FF FF give -1, which becomes 2147483647.
            this.IdFinalidade = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null. XmlIgnore and IgnoreDataMember keep it out of serialized
            // output.
            get 
            {
                return null;
            }
        }

		/// <summary>
		/// Each StateRule field and property pair holds a visual rule for the matching data
		/// property. The setters compare with !=, skip validation and the data-member events, and
		/// raise only RaisePropertyChanged. XmlIgnore and IgnoreDataMember keep them out of
		/// serialized output.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;

        [XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if ((this._CodigoClienteStateRule != value))
                {
                    this._CodigoClienteStateRule = value;
                    // The string passed here must match the property name exactly, or listeners
                    // bound to CodigoClienteStateRule will not be notified.
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        [XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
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
                    // Same pattern as CodigoClienteStateRule; the notification name matches this
                    // property.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

		private Beltaro.Tools.VisualStateRule _ConsentidoStateRule;

        [XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ConsentidoStateRule
        {
            get
            {
                return this._ConsentidoStateRule;
            }
            set
            {
                if ((this._ConsentidoStateRule != value))
                {
                    this._ConsentidoStateRule = value;
                    // Same pattern; this rule has no link to the validation of Consentido itself.
                    this.RaisePropertyChanged("ConsentidoStateRule");
                }
            }
        }

		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [XmlIgnore]
		[IgnoreDataMember]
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
                    // Same pattern; assigning the rule instance already held raises nothing.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

		private Beltaro.Tools.VisualStateRule _IdFinalidadeStateRule;

        [XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdFinalidadeStateRule
        {
            get
            {
                return this._IdFinalidadeStateRule;
            }
            set
            {
                if ((this._IdFinalidadeStateRule != value))
                {
                    this._IdFinalidadeStateRule = value;
                    // Same pattern as the other four StateRule properties; none of them takes part
                    // in CreateMetaDataMaps.
                    this.RaisePropertyChanged("IdFinalidadeStateRule");
                }
            }
        }
    }
}
