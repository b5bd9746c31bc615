using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos {
    
    
    /// <summary>
    /// <para>Class Description: </para>
    /// <para>Display Name: </para>
    /// <para>Size grid configurations: </para>
    /// <para>Replication key: </para>
    /// <para>Composition hierarchy: </para>
    /// <para>Is Olap: False</para>
    /// <para>Is aggregation view: False</para>
    /// <para>Force aggregation paging: False</para>
    /// <para>Has local result entity adapters: False</para>
    /// <para>Load Details on Demand: True</para>
    /// <para>Temporary key name: </para>
    /// <para>Read Only: False</para>
    /// <para>Sub query Info: Select 1 From LOJA_CAIXA_LOTE_PGTO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL &amp;&amp; #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA &amp;&amp; #Alias#.TERMINAL == #ParentAlias#.TERMINAL</para>
    /// <para>Edm Entity Name: LOJA_CAIXA_LOTE_PGTO</para>
    /// <para>Edm Parent Entity Name: LOJA_CAIXA_LOTE</para>
    /// <para>Is IQueryable: True</para>
    /// </summary>
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CAIXA_LOTE_PGTO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.TERMINAL == #ParentAlias#.TERMINAL];EdmEntityName[LOJA_CAIXA_LOTE_PGTO];EdmParentEntityName[LOJA_CAIXA_LOTE];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_CAIXA_LOTE_PGTO.CHEQUE_CARTAO,LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL,LOJA_CAIXA_LOTE_PGTO." +
        "CODIGO_FILIAL_REMESSA,LOJA_CAIXA_LOTE_PGTO.LANCAMENTO_CAIXA,LOJA_CAIXA_LOTE_PGTO.LOTE_REMESSA" +
        ",LOJA_CAIXA_LOTE_PGTO.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaCaixaLotePgto")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_chequeCartao == null) _chequeCartao =  String.Empty;\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_codigoFilialRemessa == null) _codigoFilialRemessa =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_loteRemessa == null) _loteRemessa =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    public class LojaCaixaLotePgto : Entity {

        #region Private Fields

        private string _ChequeCartao;
        private string _CodigoFilial;
        private string _CodigoFilialRemessa;
        private Nullable<DateTime> _DataParaTransferencia;
        private string _LancamentoCaixa;
        private string _LoteRemessa;
        private string _Terminal;
        private VisualStateRule _ChequeCartaoStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodigoFilialRemessaStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private VisualStateRule _LoteRemessaStateRule;
        private VisualStateRule _TerminalStateRule;
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>Display Name: Cheque Cartao</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: True</para>
        /// <para>Precision: 35,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.CHEQUE_CARTAO</para>
        /// </summary>
        [DisplayAttribute(Name = "Cheque Cartao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "ChequeCartao", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.CHEQUE_CARTAO]")]
        [BeltaroStringLength(35)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.CHEQUE_CARTAO")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string ChequeCartao{
            get {
                // A null or empty backing field is written back as string.Empty, so reads give an
                // empty string in place of null. The InjectClientsideCode attribute on the class
                // applies the same null-to-empty rule to all six key fields for GetIdentity, so
                // that identity is built from empty strings rather than nulls.
                if (_ChequeCartao.IsNullOrEmpty()) {
                    _ChequeCartao = string.Empty;
                }
                return _ChequeCartao;
            }
            set {
                // Assigning a value equal to the current one does nothing: there is no validation
                // and no change event. This keeps change tracking from marking the entity dirty
                // when nothing changed.
                if (this._ChequeCartao != value) {
                    // Validation runs before the Changing event and the store. If it rejects the
                    // value by throwing, the field keeps its old value and no change is announced.
                    this.ValidateProperty("ChequeCartao", value);
                    // Changing is raised before the field is written and Changed after it. This
                    // lets the base class record the original value, which the RoundtripOriginal
                    // attribute marks for sending back. Swapping these steps would lose the old
                    // value.
                    this.RaiseDataMemberChanging("ChequeCartao");
                    this._ChequeCartao = value;
                    this.RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Codigo Filial</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: False</para>
        /// <para>Precision: 6,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL</para>
        /// </summary>
        [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string CodigoFilial{
            get {
                // Same null-to-empty rule as ChequeCartao. CodigoFilial is one of the three
                // columns that join this row to its parent LojaCaixaLote.
                if (_CodigoFilial.IsNullOrEmpty()) {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set {
                // Same order as in the other key setters: compare, validate, raise Changing,
                // store, raise Changed.
                if (this._CodigoFilial != value) {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Codigo Filial Remessa</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: True</para>
        /// <para>Precision: 6,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL_REMESSA</para>
        /// </summary>
        [DisplayAttribute(Name = "Codigo Filial Remessa", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "CodigoFilialRemessa", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL_REMESSA]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL_REMESSA")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string CodigoFilialRemessa{
            get {
                // Same null-to-empty rule as the other string keys. The field is limited to 6
                // characters.
                if (_CodigoFilialRemessa.IsNullOrEmpty()) {
                    _CodigoFilialRemessa = string.Empty;
                }
                return _CodigoFilialRemessa;
            }
            set {
                // Equal values are skipped. Otherwise validation comes first, then the Changing
                // and Changed events around the store.
                if (this._CodigoFilialRemessa != value) {
                    this.ValidateProperty("CodigoFilialRemessa", value);
                    this.RaiseDataMemberChanging("CodigoFilialRemessa");
                    this._CodigoFilialRemessa = value;
                    this.RaiseDataMemberChanged("CodigoFilialRemessa");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Data Para Transferencia</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: False</para>
        /// <para>Precision: 10,0</para>
        /// <para>Is Null: True</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: d</para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: DateTimeTextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.DATA_PARA_TRANSFERENCIA</para>
        /// </summary>
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public Nullable<DateTime> DataParaTransferencia{
            get {
                // This property has no empty-value substitution, unlike the string keys. Null is a
                // valid, stored value, matching IsNull true for this column.
                return _DataParaTransferencia;
            }
            set {
                // Nullable comparison: null to null counts as equal and is skipped, while null to
                // a date counts as a change.
                if (_DataParaTransferencia != value) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Lancamento Caixa</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: False</para>
        /// <para>Precision: 7,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.LANCAMENTO_CAIXA</para>
        /// </summary>
        [DisplayAttribute(Name = "Lancamento Caixa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "LancamentoCaixa", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.LANCAMENTO_CAIXA]")]
        [BeltaroStringLength(7)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.LANCAMENTO_CAIXA")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string LancamentoCaixa{
            get {
                // Null or empty is returned as string.Empty. This is the second of the three
                // parent join columns, limited to 7 characters.
                if (_LancamentoCaixa.IsNullOrEmpty()) {
                    _LancamentoCaixa = string.Empty;
                }
                return _LancamentoCaixa;
            }
            set {
                // Same guarded order as the other setters, so the parent link columns only raise
                // events on a real change.
                if (this._LancamentoCaixa != value) {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    this._LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Lote Remessa</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: True</para>
        /// <para>Precision: 10,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.LOTE_REMESSA</para>
        /// </summary>
        [DisplayAttribute(Name = "Lote Remessa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "LoteRemessa", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.LOTE_REMESSA]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.LOTE_REMESSA")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string LoteRemessa{
            get {
                // Null or empty is returned as string.Empty. The field is limited to 10
                // characters.
                if (_LoteRemessa.IsNullOrEmpty()) {
                    _LoteRemessa = string.Empty;
                }
                return _LoteRemessa;
            }
            set {
                // Same guarded order: compare, validate, raise Changing, store, raise Changed.
                if (this._LoteRemessa != value) {
                    this.ValidateProperty("LoteRemessa", value);
                    this.RaiseDataMemberChanging("LoteRemessa");
                    this._LoteRemessa = value;
                    this.RaiseDataMemberChanged("LoteRemessa");
                }
            }
        }

        /// <summary>
        /// <para>Display Name: Terminal</para>
        /// <para>Is Editable: True</para>
        /// <para>Custom media table: </para>
        /// <para>Is Automatic Sequency: False</para>
        /// <para>Precision: 3,0</para>
        /// <para>Is Null: False</para>
        /// <para>Domain Name: </para>
        /// <para>Kpi Name: </para>
        /// <para>Kpi Related Attribute: </para>
        /// <para>Default Value: </para>
        /// <para>Data Format String: </para>
        /// <para>Order By Orientation: Ascending</para>
        /// <para>Order By Sequence: -1</para>
        /// <para>Aggregation Function: None</para>
        /// <para>Object Class: TextBox</para>
        /// <para>Connected Field: </para>
        /// <para>Mask: </para>
        /// <para>Mask Type: </para>
        /// <para>Excluded as filter: False</para>
        /// <para>Is suggestion: False</para>
        /// <para>Look up info: </para>
        /// <para>Filter Data Key: LOJA_CAIXA_LOTE_PGTO.TERMINAL</para>
        /// </summary>
        [DisplayAttribute(Name = "Terminal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null) ]
        [DataMemberAttribute(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE_PGTO.TERMINAL]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE_PGTO.TERMINAL")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string Terminal{
            get {
                // Null or empty is returned as string.Empty. This is the third parent join column,
                // limited to 3 characters.
                if (_Terminal.IsNullOrEmpty()) {
                    _Terminal = string.Empty;
                }
                return _Terminal;
            }
            set {
                // Same guarded order as the other key setters.
                if (this._Terminal != value) {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }

        // Reference to the parent batch. It is joined on CodigoFilial, LancamentoCaixa and
        // Terminal on both sides, as the Association attribute states. The Include attribute sends
        // the parent along with this row from the domain service.
        private LojaCaixaLote _LojaCaixaLote;
        [DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaCaixaLote_LojaCaixaLotePgto", "CodigoFilial,LancamentoCaixa,Terminal", "CodigoFilial,LancamentoCaixa,Terminal", IsForeignKey = true)]
        [DataMemberAttribute(Name = "LojaCaixaLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        public LojaCaixaLote LojaCaixaLote {
            get {
                return _LojaCaixaLote;
            }
            set {
                // Assigning the same parent instance raises no notification. No Changing or
                // Changed data-member events are raised for this property, so it does not take
                // part in the tracking used by the scalar fields.
                if (_LojaCaixaLote != value) {
                    _LojaCaixaLote = value;
                    this.RaisePropertyChanged("LojaCaixaLote");
                }
            }
        }

        #endregion

        #region Public Methods
        // Returns the base class's metadata list with this entity's column map added. The entry
        // for the POS9502.LOJA_CAIXA_LOTE_PGTO set is reused if the base list already holds one,
        // and created otherwise, so the table has only one entry in the list. Each call appends
        // seven property maps to that entry's PropertiesMap and never clears it. A list that
        // already carries these maps will therefore end up with duplicates.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
             EdmEntityMetaData cemd;
            List<EdmEntityMetaData> listCemd = base.CreateMetaDataMaps();
            // The set name has to match the QualifiedEntitySetName given on each property map
            // below, or the maps are recorded under a different set from the one looked up here.
            cemd = listCemd.Where(e=>e.QualifiedEntitySetName=="POS9502.LOJA_CAIXA_LOTE_PGTO").FirstOrDefault();
            if (cemd == null){
                cemd = new EdmEntityMetaData();
                // A freshly created entry sets CheckExistence to true. An entry taken from the
                // base list keeps whatever setting it already has.
                cemd.CheckExistence = true;
                cemd.EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_CAIXA_LOTE_PGTO);
                cemd.QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE_PGTO";
                listCemd.Add(cemd);
            }
            // The six maps with IsKey=true are the same six columns named in PrimaryKeys on the
            // class attribute. A key column added to or removed from one list has to change in the
            // other as well, or lookups by key will disagree with the publication view.
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Terminal", Target="TERMINAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="LoteRemessa", Target="LOTE_REMESSA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="ChequeCartao", Target="CHEQUE_CARTAO", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="CodigoFilial", Target="CODIGO_FILIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="LancamentoCaixa", Target="LANCAMENTO_CAIXA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="CodigoFilialRemessa", Target="CODIGO_FILIAL_REMESSA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            // DATA_PARA_TRANSFERENCIA is the only mapped column that is not part of the key and
            // the only one that is nullable. It carries no TargetKeyName, while every key map
            // passes an empty one.
            cemd.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_CAIXA_LOTE_PGTO", RelationPropertyName="LOJA_CAIXA_LOTE_PGTO"});
            return listCemd;
        }

        // Hook called after the entity is added. It has an empty body, so adding a row runs no
        // extra logic here.
        public void OnAfterAdd() {
        }

        // Hook called before the entity is deleted. It has an empty body, so deletion runs no
        // extra logic here.
        public void OnBeforeDelete() {
        }
        #endregion

        #region Public Properties (Not Persisted)

        // Never serialized and always returns null, so callers must handle a missing business
        // context.
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        // UI state rules are excluded from both data-contract and XML serialization, so they stay
        // local to the client and are not sent with the row. The same rule applies to every
        // StateRule property below.
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ChequeCartaoStateRule {
            get {
                return this._ChequeCartaoStateRule;
            }
            set {
                // Notifies only on a real change of the rule instance. No validation or
                // data-member events are raised, because these properties are not persisted.
                if (this._ChequeCartaoStateRule != value) {
                    this._ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule {
            get {
                return this._CodigoFilialStateRule;
            }
            set {
                if (this._CodigoFilialStateRule != value) {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialRemessaStateRule {
            get {
                return this._CodigoFilialRemessaStateRule;
            }
            set {
                if (this._CodigoFilialRemessaStateRule != value) {
                    this._CodigoFilialRemessaStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialRemessaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                if (this._DataParaTransferenciaStateRule != value) {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LancamentoCaixaStateRule {
            get {
                return this._LancamentoCaixaStateRule;
            }
            set {
                if (this._LancamentoCaixaStateRule != value) {
                    this._LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LoteRemessaStateRule {
            get {
                return this._LoteRemessaStateRule;
            }
            set {
                if (this._LoteRemessaStateRule != value) {
                    this._LoteRemessaStateRule = value;
                    this.RaisePropertyChanged("LoteRemessaStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule TerminalStateRule {
            get {
                return this._TerminalStateRule;
            }
            set {
                if (this._TerminalStateRule != value) {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        #endregion

    }
}
