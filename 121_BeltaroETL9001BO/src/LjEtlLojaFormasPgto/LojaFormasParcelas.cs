/*
 * Defines the LojaFormasParcelas entity, which stands for one row of LOJA_FORMAS_PARCELAS in the
 * POS9531 model. It is keyed by CodFormaPgto plus Parcela and tied to a parent LojaFormasPgto
 * through CodFormaPgto. Every data property uses the same setter sequence: compare with the
 * backing field, validate, raise changing, store, then raise changed. The two string key getters
 * turn a null field into an empty string. CreateMetaDataMaps links each data property to its
 * column for the mapping layer, while the StateRule properties hold per-field visual rules that
 * raise only PropertyChanged and are kept out of XML and data contract serialization.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using System.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto
{
    /// <summary>
    /// The view is published read-only (IsUpdatable false) with a two-column primary key.
    /// SubQueryInfo ties each row to its parent by matching COD_FORMA_PGTO between the child alias
    /// and the parent alias. The injected GetIdentity snippet replaces null key parts with empty
    /// strings before an identity is built.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_FORMAS_PARCELAS as #Alias#  where #Alias#.COD_FORMA_PGTO == #ParentAlias#.COD_FORMA_PGTO];EdmEntityName[LOJA_FORMAS_PARCELAS];EdmParentEntityName[LOJA_FORMAS_PGTO];IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "LOJA_FORMAS_PARCELAS.COD_FORMA_PGTO,LOJA_FORMAS_PARCELAS.PARCELA", IsUpdatable = false)]
    [System.Runtime.Serialization.DataContract(Name = @"LojaFormasParcelas", IsReference = false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_codFormaPgto == null) _codFormaPgto =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;")]
    public class LojaFormasParcelas : Entity
    {
        /// <summary>
        /// Backing fields for the data columns. The nullable value types line up with the columns
        /// whose FunctionalPoint says IsNull[true], while the three string fields back columns
        /// marked IsNull[false].
        /// </summary>
        private string _CodFormaPgto;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private Nullable<int> _DiasVencimento;
        private Nullable<int> _LxMetodoPgto;
        private string _Parcela;
        private Nullable<decimal> _Porcentagem;
        private string _TipoPgto;
        private LojaFormasPgto _LojaFormasPgto;
        /// <summary>
        /// Per-field visual rules are held apart from the row data; their properties carry
        /// XmlIgnore and IgnoreDataMember, so XML and data contract serialization skip them.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodFormaPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DiasVencimentoStateRule;
        private Beltaro.Tools.VisualStateRule _LxMetodoPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _ParcelaStateRule;
        private Beltaro.Tools.VisualStateRule _PorcentagemStateRule;
        private Beltaro.Tools.VisualStateRule _TipoPgtoStateRule;

        /// <summary>
        /// First half of the composite key. BeltaroStringLength(2) and BeltaroRequired limit it to
        /// a required value of at most two characters, and RoundtripOriginal sends the original
        /// value back with updates.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.COD_FORMA_PGTO]")]
        [DataMember(Name = @"CodFormaPgto", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Cod Forma Pgto", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Key]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.COD_FORMA_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodFormaPgto
        {
            get
            {
                // A null or empty field is replaced by string.Empty and written back, so a new
                // entity reports an empty key part instead of null and the field stays non-null
                // after the first read.
                if (_CodFormaPgto.IsNullOrEmpty())
                {
                    _CodFormaPgto = string.Empty;
                }
                return _CodFormaPgto;
            }
            set
            {
                // The comparison uses the raw field, not the getter. While the field is still
                // null, assigning string.Empty differs from null, so validation runs and both
                // change events fire.
                if (_CodFormaPgto != value)
                {
                    // Validation sees the new value while the field still holds the old one. The
                    // changing notice goes out before the store and the changed notice after it,
                    // so listeners observe the value on each side of the change.
                    this.ValidateProperty("CodFormaPgto", value);
                    this.RaiseDataMemberChanging("CodFormaPgto");
                    _CodFormaPgto = value;
                    this.RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }

        /// <summary>
        /// Nullable date shown with the short date format d; IsNull[true] lets the column stay
        /// empty.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = @"DataParaTransferencia", EmitDefaultValue = true)]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // This is a lifted comparison on Nullable<DateTime>. Null against null counts as
                // equal and does nothing; null against a date, or a date against null, counts as a
                // change and runs the full notify sequence.
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Nullable whole number edited in a numeric box. No range attribute sits on it here, so
        /// zero or negative day counts go to ValidateProperty unchanged.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.DIAS_VENCIMENTO]")]
        [DataMember(Name = @"DiasVencimento", EmitDefaultValue = true)]
        [Display(Name = @"Dias Vencimento", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.DIAS_VENCIMENTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Nullable<int> DiasVencimento
        {
            get
            {
                return _DiasVencimento;
            }
            set
            {
                // Same guard as the other nullable setters: setting 5 over 5 is skipped, while 5
                // to null or null to 5 raises the events.
                if (_DiasVencimento != value)
                {
                    this.ValidateProperty("DiasVencimento", value);
                    this.RaiseDataMemberChanging("DiasVencimento");
                    _DiasVencimento = value;
                    this.RaiseDataMemberChanged("DiasVencimento");
                }
            }
        }

        /// <summary>
        /// Nullable integer mapped to LX_METODO_PGTO. Like DiasVencimento it carries no required or
        /// length attribute, so null is accepted.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.LX_METODO_PGTO]")]
        [DataMember(Name = @"LxMetodoPgto", EmitDefaultValue = true)]
        [Display(Name = @"Lx Metodo Pgto", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.LX_METODO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Nullable<int> LxMetodoPgto
        {
            get
            {
                return _LxMetodoPgto;
            }
            set
            {
                if (_LxMetodoPgto != value)
                {
                    this.ValidateProperty("LxMetodoPgto", value);
                    this.RaiseDataMemberChanging("LxMetodoPgto");
                    _LxMetodoPgto = value;
                    this.RaiseDataMemberChanged("LxMetodoPgto");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. Its FunctionalPoint marks IsAutomaticSequency[true],
        /// and like CodFormaPgto it is required and limited to two characters.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.PARCELA]")]
        [DataMember(IsRequired = true, Name = @"Parcela", EmitDefaultValue = true)]
        [Display(Name = @"Parcela", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Key]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.PARCELA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Parcela
        {
            get
            {
                // Same null-to-empty normalization as CodFormaPgto, so both key parts read as
                // strings even before they are set.
                if (_Parcela.IsNullOrEmpty())
                {
                    _Parcela = string.Empty;
                }
                return _Parcela;
            }
            set
            {
                if (_Parcela != value)
                {
                    this.ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// Decimal shown with the N5 format, which gives five digits after the separator to match
        /// the 5 in Precision[8:5]; for example, 12.5 displays as 12.50000 in an English culture.
        /// </summary>
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.PORCENTAGEM]")]
        [DataMember(Name = @"Porcentagem", EmitDefaultValue = true)]
        [Display(Name = @"Porcentagem", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.PORCENTAGEM", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Nullable<decimal> Porcentagem
        {
            get
            {
                return _Porcentagem;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 counts as
                // equal and raises nothing.
                if (_Porcentagem != value)
                {
                    this.ValidateProperty("Porcentagem", value);
                    this.RaiseDataMemberChanging("Porcentagem");
                    _Porcentagem = value;
                    this.RaiseDataMemberChanged("Porcentagem");
                }
            }
        }

        /// <summary>
        /// Required single-character column. Unlike the key strings, its getter returns the field
        /// as it is, so it reads null until assigned.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_FORMAS_PARCELAS.TIPO_PGTO]")]
        [DataMember(IsRequired = true, Name = @"TipoPgto", EmitDefaultValue = true)]
        [Display(Name = @"Tipo Pgto", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_FORMAS_PARCELAS.TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        [BeltaroStringLength(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TipoPgto
        {
            get
            {
                return _TipoPgto;
            }
            set
            {
                if (_TipoPgto != value)
                {
                    this.ValidateProperty("TipoPgto", value);
                    this.RaiseDataMemberChanging("TipoPgto");
                    _TipoPgto = value;
                    this.RaiseDataMemberChanged("TipoPgto");
                }
            }
        }

        /// <summary>
        /// Parent reference joined on CodFormaPgto at both ends. Include lets the parent travel
        /// with this entity when a query includes it, and AutoGenerateField false keeps it out of
        /// generated fields.
        /// </summary>
        [DataMember(Name = @"LojaFormasPgto", EmitDefaultValue = true)]
        [Association("FK_LojaFormasPgto_LojaFormasParcelas", "CodFormaPgto", "CodFormaPgto", IsForeignKey = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [XmlIgnore]
        [XmlAttribute]
        public LojaFormasPgto LojaFormasPgto
        {
            get
            {
                return this._LojaFormasPgto;
            }
            set
            {
                // Reference equality decides whether there is a change, so assigning the same
                // parent object again raises nothing. This setter skips ValidateProperty and the
                // data member changing and changed events that the column setters raise.
                if ((object.ReferenceEquals(this._LojaFormasPgto, value) != true))
                {
                    this._LojaFormasPgto = value;
                    this.RaisePropertyChanged(@"LojaFormasPgtoList");
                }
            }
        }

        /// <summary>
        /// Builds the list the mapping layer uses to connect this entity to the POS9531
        /// LOJA_FORMAS_PARCELAS EDM type, starting from whatever the base class returns.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var retorno = base.CreateMetaDataMaps();
            // If the base list already holds an entry for this entity set, FirstOrDefault takes
            // the first one; otherwise a new entry is created below.
            var map = retorno.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_FORMAS_PARCELAS").FirstOrDefault();
            if (map == null)
            {
                // CheckExistence false and the EDM type are set only when this method creates the
                // entry; an entry that came from the base keeps its own settings.
                map = new EdmEntityMetaData()
                {
                  QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS",
                  CheckExistence = false,
                  EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_FORMAS_PARCELAS)
                };
                retorno.Add(map);
            }
            // Seven property maps follow, one per data column, and they are appended to whatever
            // PropertiesMap already holds. Parcela and CodFormaPgto are flagged IsKey, matching
            // the Key attributes and the view's PrimaryKeys, and none of the seven is flagged
            // IsFK.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Parcela", Target = "PARCELA", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgto", Target = "TIPO_PGTO", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", IsKey = false, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Porcentagem", Target = "PORCENTAGEM", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", IsKey = false, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxMetodoPgto", Target = "LX_METODO_PGTO", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", IsKey = false, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DiasVencimento", Target = "DIAS_VENCIMENTO", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", IsKey = false, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PARCELAS", IsKey = false, IsFK = false, RelationPropertyName = "LOJA_FORMAS_PARCELAS" });
            return retorno;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Every StateRule property follows one pattern: when the new rule differs by the !=
        /// operator of VisualStateRule, it stores the rule and raises PropertyChanged, with no
        /// validation and no data member events.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodFormaPgtoStateRule
        {
            get
            {
                return this._CodFormaPgtoStateRule;
            }
            set
            {
                if (this._CodFormaPgtoStateRule != value)
                {
                    this._CodFormaPgtoStateRule = value;
                    RaisePropertyChanged(@"CodFormaPgtoStateRule");
                }
            }
        }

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
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged(@"DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DiasVencimentoStateRule
        {
            get
            {
                return this._DiasVencimentoStateRule;
            }
            set
            {
                if (this._DiasVencimentoStateRule != value)
                {
                    this._DiasVencimentoStateRule = value;
                    RaisePropertyChanged(@"DiasVencimentoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxMetodoPgtoStateRule
        {
            get
            {
                return this._LxMetodoPgtoStateRule;
            }
            set
            {
                if (this._LxMetodoPgtoStateRule != value)
                {
                    this._LxMetodoPgtoStateRule = value;
                    RaisePropertyChanged(@"LxMetodoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the second key part. Bound controls learn of a replacement through a
        /// PropertyChanged notice named ParcelaStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ParcelaStateRule
        {
            get
            {
                return this._ParcelaStateRule;
            }
            set
            {
                if (this._ParcelaStateRule != value)
                {
                    this._ParcelaStateRule = value;
                    RaisePropertyChanged(@"ParcelaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PorcentagemStateRule
        {
            get
            {
                return this._PorcentagemStateRule;
            }
            set
            {
                if (this._PorcentagemStateRule != value)
                {
                    this._PorcentagemStateRule = value;
                    RaisePropertyChanged(@"PorcentagemStateRule");
                }
            }
        }

        /// <summary>
        /// Last of the seven state rules, paired with TipoPgto; like the others, it has no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoPgtoStateRule
        {
            get
            {
                return this._TipoPgtoStateRule;
            }
            set
            {
                if (this._TipoPgtoStateRule != value)
                {
                    this._TipoPgtoStateRule = value;
                    RaisePropertyChanged(@"TipoPgtoStateRule");
                }
            }
        }
    }
}
