/*
 * Defines the LojaOperacaoCliente entity, a small service provider and a domain-service
 * authorization attribute. The entity holds seven data properties whose setters skip unchanged
 * values, then call ValidateProperty, RaiseDataMemberChanging, the field write and
 * RaiseDataMemberChanged, in that order. The two key properties, OperacaoVenda and TipoVarejo,
 * turn a null backing field into an empty string when read. CreateMetaDataMaps maps five of the
 * seven data properties onto columns of the POS9531.LOJA_OPERACAO_CLIENTE entity set. Seven
 * VisualStateRule properties run beside the data properties; they are excluded from serialization
 * and raise only PropertyChanged. The provider returns one fixed domain-service instance, and the
 * attribute allows every call.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Business.Tools;

using SolsaDex.EDM;
#endregion Namespaces

namespace Beltaro.ETL9001.BO.LjEtlLojaOperacaoCliente
{
#region LojaOperacaoCliente

    /// <summary>
    /// FunctionalPoint takes one string of semicolon-separated Name[value] pairs, here describing
    /// the class as a whole. InjectClientsideCode holds code text registered under GetIdentity that
    /// sets two key fields to String.Empty when they are null. BeltaroPublicationView names
    /// OPERACAO_VENDA and TIPO_VAREJO as the primary keys, which matches the two properties marked
    /// Key() and the two IsKey=true entries in CreateMetaDataMaps. It also sets IsUpdatable=false.
    /// </summary>
    [Serializable, Beltaro.Tools.FunctionalPoint("ClassDescription[ ]" +
        @";DisplayName[]" +
        @";SizeGridConfigurations[]" +
        @";ReplicationKey[LjEtlLojaOperacaoClienteDomainService:LxStatusRegistro]" +
        @";CompositionHierarchy[LojaOperacaoCliente]" +
        @";IsOlap[false]" +
        @";IsAggregationView[false]" +
        @";ForceAggregationPaging[false]" +
        @";HasLocalResultEntityAdapters[false]" +
        @";LoadDetailsOnDemand[true]" +
        @";TemporaryKeyName[]" +
        @";ReadOnly[false]" +
        @";SubQueryInfo[]" +
        @";EdmEntityName[LOJA_OPERACAO_CLIENTE]" +
        @";EdmParentEntityName[]" +
        @";IsIQueryable[true]")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_operacaoVenda == null) _operacaoVenda =  String.Empty;
            if (_tipoVarejo == null) _tipoVarejo =  String.Empty;")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaOperacaoCliente")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LOJA_OPERACAO_CLIENTE.OPERACAO_VENDA,LOJA_OPERACAO_CLIENTE.TIPO_VAREJO", IsUpdatable=false, EdmName=@"Beltaro.POS9531.EDM.POS9531")]
    public class LojaOperacaoCliente : Beltaro.Data.Entity
    {
        #region Campos
        /// <summary>
        /// Backing stores for the seven data properties. The setters compare each new value with
        /// these before writing, so assigning the current value raises no events and runs no
        /// validation.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// This field is a non-nullable decimal, so a new entity holds 0 here, while the date and
        /// bool fields start as null. Its FunctionalPoint precision is 5:2, but this class does not
        /// enforce that range.
        /// </summary>
        private decimal _DescontoVenda;
        private Nullable<bool> _Inativo;
        private string _OperacaoVenda;
        private string _TipoVarejo;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Per-property visual rules, one for each data property. Their public properties are
        /// excluded from DataContract and XML serialization. They are written without validation or
        /// Changing notifications.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DescontoVendaStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _OperacaoVendaStateRule;
        private Beltaro.Tools.VisualStateRule _TipoVarejoStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        #endregion Campos

        #region Properties

        /// <summary>
        /// Gets or sets the DataParaTransferencia.
        /// </summary>
        /// <value>
        /// Atributo do tipo DateTime.
        /// </value>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true), Display(Name="Data Para Transferencia", Description="", Order=1, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_CLIENTE.DATA_PARA_TRANSFERENCIA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_CLIENTE.DATA_PARA_TRANSFERENCIA")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The old and new values are copied to locals so the change test below reads each
                // Nullable only once.
                Nullable<System.DateTime> tempValue = _DataParaTransferencia;
                Nullable<System.DateTime> localValue = value;
                // There is a change when exactly one side has a value, or both have values that
                // differ. For example, null to null is no change, null to a date is a change, and
                // a date to the same date is no change. Short-circuiting means localValue.Value is
                // read only when tempValue has a value and HasValue matched, so a null new value
                // never reaches .Value.
                if (tempValue.HasValue != localValue.HasValue || (tempValue.HasValue && tempValue.Value != localValue.Value))
                {
                    // ValidateProperty runs before any notification or write, so the field is
                    // assigned only after validation returns. Every data setter in this class uses
                    // this same order.
                    this.ValidateProperty("DataParaTransferencia", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the new value is stored. Reordering these three lines would break
                    // that bracket.
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescontoVenda.
        /// </summary>
        /// <value>
        /// Atributo do tipo decimal.
        /// </value>
        [DataMember(IsRequired=true, Name="DescontoVenda", EmitDefaultValue=true), Display(Name="Desconto Venda", Description="", Order=2, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_CLIENTE.DESCONTO_VENDA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_CLIENTE.DESCONTO_VENDA")]
        public decimal DescontoVenda
        {
            get
            {
                return _DescontoVenda;
            }
            set
            {
                // Decimal equality compares numeric value, not scale: 1.0m != 1.00m is false.
                // Assigning 1.00m over 1.0m is therefore ignored and the old scale is kept.
                if (this._DescontoVenda != value)
                {
                    this.ValidateProperty("DescontoVenda", value);
                    this.RaiseDataMemberChanging("DescontoVenda");
                    this._DescontoVenda = value;
                    this.RaiseDataMemberChanged("DescontoVenda");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Inativo.
        /// </summary>
        /// <value>
        /// Atributo do tipo bool.
        /// </value>
        [DataMember(Name="Inativo", EmitDefaultValue=true), Display(Name="Inativo", Description="", Order=3, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_CLIENTE.INATIVO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_CLIENTE.INATIVO")]
        public Nullable<bool> Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                Nullable<bool> tempValue = _Inativo;
                Nullable<bool> localValue = value;
                // GetValueOrDefault maps null to false, so the first test alone would treat null
                // and false as equal. The HasValue test catches that case. For example, null to
                // false gives false==false on the first test but true != false on the second, so
                // it counts as a change, while true to true raises nothing.
                if (tempValue.GetValueOrDefault() != localValue.GetValueOrDefault() || tempValue.HasValue != localValue.HasValue)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the OperacaoVenda.
        /// </summary>
        /// <value>
        /// Atributo do tipo string.
        /// </value>
        [DataMember(IsRequired=true, Name="OperacaoVenda", EmitDefaultValue=true), Display(Name="Operacao Venda", Description="", Order=8, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true), Key()]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(3)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_CLIENTE.OPERACAO_VENDA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_CLIENTE.OPERACAO_VENDA")]
        public string OperacaoVenda
        {
            get
            {
                // IsNullOrEmpty is called on a field that may be null, which works only because it
                // is an extension method here. Reading the property writes String.Empty into the
                // field directly, so a null becomes empty with no validation and no change events.
                // The getter therefore never returns null.
                if (this._OperacaoVenda.IsNullOrEmpty())
                {
                    this._OperacaoVenda = String.Empty;
                }
                return _OperacaoVenda;
            }
            set
            {
                // String != compares by value. If the field is still null because it was never
                // read, assigning "" counts as a change and raises events, even though the getter
                // would already have returned "". Once the getter has run and stored "", assigning
                // "" is ignored.
                if (this._OperacaoVenda != value)
                {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TipoVarejo.
        /// </summary>
        /// <value>
        /// Atributo do tipo string.
        /// </value>
        [DataMember(IsRequired=true, Name="TipoVarejo", EmitDefaultValue=true), Display(Name="Tipo Varejo", Description="", Order=9, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true), Key()]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_CLIENTE.TIPO_VAREJO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_CLIENTE.TIPO_VAREJO")]
        public string TipoVarejo
        {
            get
            {
                // Same normalization as OperacaoVenda: a null field is replaced with String.Empty
                // on read, without notifications, so this key never reads as null.
                if (this._TipoVarejo.IsNullOrEmpty())
                {
                    this._TipoVarejo = String.Empty;
                }
                return _TipoVarejo;
            }
            set
            {
                // Like OperacaoVenda, a field that is still null compares unequal to "", so the
                // first assignment of an empty string raises Changing and Changed.
                if (this._TipoVarejo != value)
                {
                    this.ValidateProperty("TipoVarejo", value);
                    this.RaiseDataMemberChanging("TipoVarejo");
                    this._TipoVarejo = value;
                    this.RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FiltroRep.
        /// </summary>
        /// <value>
        /// Atributo do tipo string.
        /// </value>
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true), Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['OPERACAO_VENDA=' + LOJA_OPERACAO_CLIENTE.OPERACAO_VENDA + '{#}TIPO_VAREJO=' + LOJA_OPERACAO_CLIENTE.TIPO_VAREJO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"OPERACAO_VENDA=\" + LOJA_OPERACAO_CLIENTE.OPERACAO_VENDA + \"{#}TIPO_VAREJO=\" + LOJA_OPERACAO_CLIENTE.TIPO_VAREJO")]
        public string FiltroRep
        {
            get
            {
                // Unlike the key properties, FiltroRep is not normalized, so it returns null until
                // a value is assigned, even though it is marked required. Its EdmKey is an
                // expression that joins the two key columns with a "{#}" separator.
                // FunctionalPoint marks it non-editable and excluded as a filter.
                return _FiltroRep;
            }
            set
            {
                // Same guarded setter as the other string properties. FiltroRep has no entry in
                // CreateMetaDataMaps, so this value is not mapped to a target column there.
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TabelaRep.
        /// </summary>
        /// <value>
        /// Atributo do tipo string.
        /// </value>
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true), Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true), Editable(true, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_OPERACAO_CLIENTE']")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_OPERACAO_CLIENTE\"")]
        public string TabelaRep
        {
            get
            {
                // Returns null until assigned. Its EdmKey is the quoted table name
                // LOJA_OPERACAO_CLIENTE rather than a column. Like FiltroRep, it is left out of
                // CreateMetaDataMaps.
                return _TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates meta data list describing the mapping from this entity
        /// to a target database.
        /// </summary>
        /// <returns> List containing classes describing the mapping. </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps are built first. This method then adds to them and returns the same
            // list rather than a copy.
            List<EdmEntityMetaData> mapsToTargetDatabase = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData;
            // Finds the base entry for the POS9531.LOJA_OPERACAO_CLIENTE entity set, if there is
            // one. FirstOrDefault yields null when no entry matches, which leads to the creation
            // branch below.
            metaData = mapsToTargetDatabase.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_OPERACAO_CLIENTE").FirstOrDefault();
            if (metaData == null)
            {
                // A new entry is created with CheckExistence=false and the generated EDM type for
                // the table. It is added to the list so the property maps below and the returned
                // list both refer to it.
                metaData = new EdmEntityMetaData() {CheckExistence=false, 
                                                    EdmEntityType=typeof(Beltaro.POS9531.EDM.LOJA_OPERACAO_CLIENTE),
                                                    QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE"};
                mapsToTargetDatabase.Add(metaData);
            }
            // Property maps are appended to whichever entry was found or created. Inativo,
            // TipoVarejo, DescontoVenda, OperacaoVenda and DataParaTransferencia are mapped, each
            // Source naming a property and each Target a column. None is a foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Inativo", 
                                                                     Target="INATIVO", 
                                                                     IsKey=false, 
                                                                     IsFK=false, 
                                                                     QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE", 
                                                                     RelationPropertyName="LOJA_OPERACAO_CLIENTE"});
            // TipoVarejo is one of the two key maps (IsKey=true) and has an empty TargetKeyName.
            // Together with OperacaoVenda, it matches the PrimaryKeys listed on the class
            // attribute.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="TipoVarejo", 
                                                                     Target="TIPO_VAREJO", 
                                                                     TargetKeyName = "", IsKey=true, 
                                                                     IsFK=false, 
                                                                     QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE", 
                                                                     RelationPropertyName="LOJA_OPERACAO_CLIENTE"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="DescontoVenda", 
                                                                     Target="DESCONTO_VENDA", 
                                                                     IsKey=false, 
                                                                     IsFK=false, 
                                                                     QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE", 
                                                                     RelationPropertyName="LOJA_OPERACAO_CLIENTE"});
            // The second key map. Both key properties must be present for an entry to identify a
            // single row by OPERACAO_VENDA and TIPO_VAREJO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="OperacaoVenda", 
                                                                     Target="OPERACAO_VENDA", 
                                                                     TargetKeyName = "", IsKey=true, 
                                                                     IsFK=false, 
                                                                     QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE", 
                                                                     RelationPropertyName="LOJA_OPERACAO_CLIENTE"});
            // DataParaTransferencia is the last of the five mapped properties. The list order here
            // differs from the properties' Display Order values and does not follow it.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="DataParaTransferencia", 
                                                                     Target="DATA_PARA_TRANSFERENCIA", 
                                                                     IsKey=false, 
                                                                     IsFK=false, 
                                                                     QualifiedEntitySetName="POS9531.LOJA_OPERACAO_CLIENTE", 
                                                                     RelationPropertyName="LOJA_OPERACAO_CLIENTE"});
            // The returned list holds the base maps plus, for this entity set, an entry carrying
            // the five property maps added above.
            return mapsToTargetDatabase;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <param name="e"> Contains event data for the PropertyChanged event. </param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class, so overriding here adds no behavior of its own.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// OnAfterAdd and OnBeforeDelete are public hooks with empty bodies, so calling them has no
        /// effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        public void OnBeforeDelete()
        {
        }

        #endregion Methods

        /// <summary>
        /// Always returns null, and it is excluded from both DataContract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #region VisualStateRule Properties

        /// <summary>
        /// Gets or sets the DataParaTransferenciaStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo DataParaTransferencia.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            // The visual-rule setters differ from the data setters: they skip ValidateProperty and
            // the Changing event. They raise RaisePropertyChanged with the rule property's own
            // name, not the name of the data property the rule belongs to.
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Assigning the value already held raises nothing. What counts as equal depends on
                // how != behaves for VisualStateRule.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescontoVendaStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo DescontoVenda.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule DescontoVendaStateRule
        {
            get
            {
                return _DescontoVendaStateRule;
            }
            set
            {
                // Same pattern as DataParaTransferenciaStateRule: a changed rule raises
                // PropertyChanged for DescontoVendaStateRule and nothing for DescontoVenda.
                if (_DescontoVendaStateRule != value)
                {
                    _DescontoVendaStateRule = value;
                    RaisePropertyChanged("DescontoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the InativoStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo Inativo.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                // Replacing the rule notifies under the name InativoStateRule only. The Inativo
                // data value and its change events are untouched.
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the OperacaoVendaStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo OperacaoVenda.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule OperacaoVendaStateRule
        {
            get
            {
                return _OperacaoVendaStateRule;
            }
            set
            {
                // A rule for a key property, set and notified the same way as the others. It has
                // no link to the null-to-empty normalization in OperacaoVenda.
                if (_OperacaoVendaStateRule != value)
                {
                    _OperacaoVendaStateRule = value;
                    RaisePropertyChanged("OperacaoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TipoVarejoStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo TipoVarejo.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoVarejoStateRule
        {
            get
            {
                return _TipoVarejoStateRule;
            }
            set
            {
                // Notifies under TipoVarejoStateRule after the field has been replaced, with no
                // validation step.
                if (_TipoVarejoStateRule != value)
                {
                    _TipoVarejoStateRule = value;
                    RaisePropertyChanged("TipoVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FiltroRepStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo FiltroRep.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // FiltroRep is non-editable per its FunctionalPoint, but this rule can still be
                // set and notifies like the rest.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TabelaRepStateRule.
        /// </summary>
        /// <value>
        /// Contém informações de regras de estado visual para o atributo TabelaRep.
        /// </value>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // The last rule property, following the same compare, assign and notify sequence.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion VisualStateRule Properties
    }
#endregion LojaOperacaoCliente

    /// <summary>
    /// Wraps one LjEtlLojaOperacaoClienteDomainService instance behind IServiceProvider.
    /// </summary>
    public class LjEtlLojaOperacaoClienteServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. No null check is made, so a null
        /// instance is returned as null.
        /// </summary>
        private LjEtlLojaOperacaoClienteDomainService instance;

        public LjEtlLojaOperacaoClienteServiceProvider(LjEtlLojaOperacaoClienteDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored: any requested type gets the same instance. A caller that
            // asks for another type and casts with as will get null, since the instance is not of
            // that type.
            return instance;
        }
    }
    
    /// <summary>
    /// Authorization attribute for the LjEtlLojaOperacaoClienteDomainService operations. Its result
    /// does not depend on the principal or the context.
    /// </summary>
    public class LjEtlLojaOperacaoClienteDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs the check if the user is authorized to perform the operation execute of the domain service LjEtlLojaOperacaoClienteDomainService.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading principal or authorizationContext, so either may be
            // null.
            return AuthorizationResult.Allowed;
        }
    }
}
