/*
 * Represents one LOJA_OPERACOES_VENDA row as an entity. Twenty-six column values live in private
 * fields behind properties. Each setter skips a value equal to the stored one; otherwise it
 * validates, raises a changing event, stores the value and raises a changed event. The static
 * OnSearchingReplacement filters the Entity Framework set with a dynamic Entity SQL predicate and
 * projects each row into this class through those same setters. CreateMetaDataMaps extends the
 * base map list with one property-to-column pair per scalar property and flags PrefixoErpOrigem
 * (column ID_BELTARO) and OperacaoVenda as the two-part key. The TabelasPreco reference joins on
 * PrefixoErpOrigem plus CodigoTabPreco, and each column also has a VisualStateRule property that
 * both XML and data contract serialization skip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos
{
    /// <summary>
    /// LojaOperacoesVenda class.
    /// </summary>
    
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_OPERACOES_VENDA as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO];EdmEntityName[LOJA_OPERACOES_VENDA];EdmParentEntityName[TABELAS_PRECO];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_OPERACOES_VENDA.ID_BELTARO,LOJA_OPERACOES_VENDA.OPERACAO_VENDA", IsUpdatable = false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = @"LojaOperacoesVenda")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_operacaoVenda == null) _operacaoVenda =  String.Empty;")]
    [Serializable]
    public class LojaOperacoesVenda : Entity
    {

        #region Private Methods

        #region Accessors

        /// <summary>
        /// Backing value for AlteraDesconto. A new instance holds false, so assigning false is not
        /// a change: the setter's guard skips validation and both events, and only true is
        /// recorded.
        /// </summary>
        private bool _AlteraDesconto;
        /// <summary>
        /// Starts false like the other flags. OnSearchingReplacement fills it from
        /// ALTERA_DESCONTO_PGTO through the public setter, never by writing this field directly.
        /// </summary>
        private bool _AlteraDescontoPgto;
        /// <summary>
        /// Only the AlteraPreco getter and setter touch this field. CreateMetaDataMaps refers to
        /// the property by its name string, not to the field.
        /// </summary>
        private bool _AlteraPreco;
        /// <summary>
        /// Like every field here, it begins at its language default until a setter or the
        /// projection assigns it: false for bool, null for nullable and string types, 0 for int.
        /// </summary>
        private bool _AlteraPrecoBruto;
        /// <summary>
        /// A plain bool, so the setter's != test is a value comparison with no null case to
        /// consider.
        /// </summary>
        private bool _AlteraTabela;
        /// <summary>
        /// A new entity and a row whose CADASTRA_CLIENTE is false both leave this at false, so the
        /// two cases cannot be told apart from the value.
        /// </summary>
        private bool _CadastraCliente;
        /// <summary>
        /// Starts null. Unlike the OperacaoVenda getter, CodigoTabPreco's getter does not replace
        /// null, so callers can read null before a value is assigned.
        /// </summary>
        private string _CodigoTabPreco;
        /// <summary>
        /// Nullable date starting null. Null covers both an entity that was never set and a
        /// projected row whose DATA_ATIVACAO is null.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAtivacao;
        /// <summary>
        /// Independent of _DataAtivacao: nothing in this class compares the two dates or requires
        /// one to follow the other.
        /// </summary>
        private System.Nullable<System.DateTime> _DataDesativacao;
        /// <summary>
        /// Nullable date starting null, read and written only through DataParaTransferencia.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Bool starting false. It changes only through its setter, which signals only when the
        /// value actually flips.
        /// </summary>
        private bool _DescontoItemTroca;
        /// <summary>
        /// Kept apart from _DescontoItemTroca. Each flag is validated and signalled on its own, and
        /// setting one never affects the other.
        /// </summary>
        private bool _DescontoItemVenda;
        /// <summary>
        /// Nullable decimal starting null. The setter compares numerically, so values that differ
        /// only in trailing zeros count as equal.
        /// </summary>
        private System.Nullable<decimal> _DescontoOperacao;
        /// <summary>
        /// Nullable decimal. Null and 0 are different values here, so moving between them counts as
        /// a change and raises both events.
        /// </summary>
        private System.Nullable<decimal> _DescontoPorItem;
        /// <summary>
        /// Starts null, and the DescOperacaoVenda getter hands it back unchanged, null included.
        /// </summary>
        private string _DescOperacaoVenda;
        /// <summary>
        /// Starts at 0. An entity that is never assigned keeps 0 as this half of its composite key
        /// and as the first join value toward TabelasPreco.
        /// </summary>
        private int _PrefixoErpOrigem;
        /// <summary>
        /// Nullable int that CreateMetaDataMaps maps with IsKey false, so it plays no part in the
        /// composite key.
        /// </summary>
        private System.Nullable<int> _IdOperacaoVenda;
        /// <summary>
        /// Nullable decimal starting null, kept apart from the manager and per-item limits below.
        /// Nothing in this class compares them.
        /// </summary>
        private System.Nullable<decimal> _LimiteDesconto;
        /// <summary>
        /// Nullable decimal whose property metadata declares format N10, against N2 for the other
        /// three limit properties.
        /// </summary>
        private System.Nullable<decimal> _LimiteDescontoGerente;
        /// <summary>
        /// Nullable decimal starting null, read and written only through LimiteDescontoItem.
        /// </summary>
        private System.Nullable<decimal> _LimiteDescontoItem;
        /// <summary>
        /// Nullable decimal starting null. Nothing in this class relates it to _LimiteDescontoItem.
        /// </summary>
        private System.Nullable<decimal> _LimiteDescontoItemGerente;
        /// <summary>
        /// Bool starting false. Nothing in this class ties it to _DataDesativacao or sets one from
        /// the other.
        /// </summary>
        private bool _OperacaoInativa;
        /// <summary>
        /// Second key half. It can hold null until the OperacaoVenda getter first runs. That getter
        /// then overwrites it with an empty string without raising any event.
        /// </summary>
        private string _OperacaoVenda;
        /// <summary>
        /// Bool starting false, written only by the PgtosEmAberto setter.
        /// </summary>
        private bool _PgtosEmAberto;
        /// <summary>
        /// Nullable decimal starting null, declared with format N2 in its property metadata like
        /// the discount properties.
        /// </summary>
        private System.Nullable<decimal> _PorcentagemAbaterComissao;
        /// <summary>
        /// Bool starting false. As with the other flags, a false value from the database leaves it
        /// untouched because the setter sees no change.
        /// </summary>
        private bool _UsaTabelaPadrao;
        /// <summary>
        /// Parent price table object. It starts null and OnSearchingReplacement does not assign it,
        /// so queried entities carry no parent until something sets TabelasPreco.
        /// </summary>
        private TabelasPreco _TabelasPreco;
        #endregion

        #endregion




        #region Properties

        #region Editable Properties

        /// <summary>
        /// The value of the AlteraDesconto property. The Altera Desconto property is required. The altera desconto property maps to the ALTERA_DESCONTO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ALTERA_DESCONTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ALTERA_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Altera Desconto", Order = 1, ResourceType = null)]
        [DataMember(Name = "AlteraDesconto", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool AlteraDesconto
        {
            // Returns the stored flag as is. No bool getter in this class alters its field; only
            // the OperacaoVenda getter does.
            get
            {
                return _AlteraDesconto;
            }

            set
            {
                // Skipping equal values keeps repeated assignments quiet. Setting true twice on a
                // new entity raises the changing and changed events once, on the first call only.
                if (_AlteraDesconto != value)
                {
                    // Validation runs before any event and before the field is written. If
                    // ValidateProperty throws, the field keeps its old value and neither event
                    // fires.
                    ValidateProperty("AlteraDesconto", value);
                    // The changing event fires while the field still holds the old value, and the
                    // changed event after the write sees the new one. Handlers that compare before
                    // and after depend on this order.
                    RaiseDataMemberChanging("AlteraDesconto");
                    _AlteraDesconto = value;
                    // Raised last, after the field holds the assigned value, so handlers reading
                    // AlteraDesconto here see the new flag.
                    RaiseDataMemberChanged("AlteraDesconto");
                }
            }
        }




        /// <summary>
        /// The value of the AlteraDescontoPgto property. The Altera Desconto Pgto property is required. The altera desconto pgto property maps to the ALTERA_DESCONTO_PGTO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "AlteraDescontoPgto", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ALTERA_DESCONTO_PGTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ALTERA_DESCONTO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Altera Desconto Pgto", Order = 2, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool AlteraDescontoPgto
        {
            get
            {
                return _AlteraDescontoPgto;
            }

            set
            {
                // For a bool the guard admits only two transitions, false to true and true to
                // false. Any other assignment returns at once.
                if (_AlteraDescontoPgto != value)
                {
                    // The name passed here must equal the property name. So must the two event
                    // names below and the Source string in CreateMetaDataMaps, so a rename needs
                    // all four changed together.
                    ValidateProperty("AlteraDescontoPgto", value);
                    RaiseDataMemberChanging("AlteraDescontoPgto");
                    _AlteraDescontoPgto = value;
                    // After this event, AlteraDescontoPgto and its field agree; the getter adds no
                    // logic of its own.
                    RaiseDataMemberChanged("AlteraDescontoPgto");
                }
            }
        }




        /// <summary>
        /// The value of the AlteraPreco property. The Altera Preco property is required. The altera preco property maps to the ALTERA_PRECO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ALTERA_PRECO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ALTERA_PRECO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Altera Preco", Order = 3, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "AlteraPreco", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public bool AlteraPreco
        {
            get
            {
                return _AlteraPreco;
            }

            set
            {
                // A new instance holds false, so the projection in OnSearchingReplacement skips
                // this body for rows whose ALTERA_PRECO is false and runs it for true.
                if (_AlteraPreco != value)
                {
                    ValidateProperty("AlteraPreco", value);
                    RaiseDataMemberChanging("AlteraPreco");
                    // The write sits between the two events. A handler on the changing event that
                    // reads AlteraPreco still gets the previous value.
                    _AlteraPreco = value;
                    RaiseDataMemberChanged("AlteraPreco");
                }
            }
        }




        /// <summary>
        /// The value of the AlteraPrecoBruto property. The Altera Preco Bruto property is required. The altera preco bruto property maps to the ALTERA_PRECO_BRUTO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "AlteraPrecoBruto", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ALTERA_PRECO_BRUTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ALTERA_PRECO_BRUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Altera Preco Bruto", Order = 4, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool AlteraPrecoBruto
        {
            get
            {
                return _AlteraPrecoBruto;
            }

            set
            {
                // Same guard as AlteraPreco, but the two flags are stored, validated and signalled
                // separately. Nothing in this class keeps them consistent with each other.
                if (_AlteraPrecoBruto != value)
                {
                    ValidateProperty("AlteraPrecoBruto", value);
                    RaiseDataMemberChanging("AlteraPrecoBruto");
                    _AlteraPrecoBruto = value;
                    // Raised only after the write, so a handler reading AlteraPrecoBruto here sees
                    // the new value.
                    RaiseDataMemberChanged("AlteraPrecoBruto");
                }
            }
        }




        /// <summary>
        /// The value of the AlteraTabela property. The Altera Tabela property is required. The altera tabela property maps to the ALTERA_TABELA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "AlteraTabela", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ALTERA_TABELA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ALTERA_TABELA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Altera Tabela", Order = 5, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool AlteraTabela
        {
            get
            {
                return _AlteraTabela;
            }

            set
            {
                // Starting from false, assigning true, false, true flips the flag three times and
                // raises three changing/changed pairs, six events in all. A fourth true raises
                // none.
                if (_AlteraTabela != value)
                {
                    // Called with the incoming value, not the stored one, so the check sees what
                    // the field is about to become.
                    ValidateProperty("AlteraTabela", value);
                    RaiseDataMemberChanging("AlteraTabela");
                    _AlteraTabela = value;
                    RaiseDataMemberChanged("AlteraTabela");
                }
            }
        }




        /// <summary>
        /// The value of the CadastraCliente property. The Cadastra Cliente property is required. The cadastra cliente property maps to the CADASTRA_CLIENTE attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.CADASTRA_CLIENTE]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.CADASTRA_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cadastra Cliente", Order = 6, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "CadastraCliente", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool CadastraCliente
        {
            get
            {
                return _CadastraCliente;
            }

            set
            {
                // Equal values exit here. Loading a row whose CADASTRA_CLIENTE is false onto a new
                // instance therefore runs no validation for this property.
                if (_CadastraCliente != value)
                {
                    ValidateProperty("CadastraCliente", value);
                    // Announced as a data member change, unlike TabelasPreco and the rule
                    // properties, which raise only RaisePropertyChanged.
                    RaiseDataMemberChanging("CadastraCliente");
                    _CadastraCliente = value;
                    // Raised once per actual flip, so unchanged assignments repeated over many
                    // rows cost no events.
                    RaiseDataMemberChanged("CadastraCliente");
                }
            }
        }




        /// <summary>
        /// The value of the CodigoTabPreco property. The Codigo Tab Preco property is required. The codigo tab preco property maps to the CODIGO_TAB_PRECO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.CODIGO_TAB_PRECO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Tab Preco", Order = 7, ResourceType = null)]
        [DataMember(Name = "CodigoTabPreco", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public string CodigoTabPreco
        {
            // Limited to 2 characters by BeltaroStringLength. Together with PrefixoErpOrigem it
            // links the row to its TabelasPreco parent.
            get
            {
                return _CodigoTabPreco;
            }

            set
            {
                // String != compares ordinally and is case-sensitive. "01" against "1", or "ab"
                // against "AB", is a change, and so is null against the empty string.
                if (_CodigoTabPreco != value)
                {
                    // Validation sees the new code before the write. If it rejects the value by
                    // throwing, CodigoTabPreco keeps the old code.
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    // Only the code changes here and _TabelasPreco is left as it was. After a
                    // change, the object in TabelasPreco may belong to a different code until it
                    // is reassigned.
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }




        /// <summary>
        /// The value of the DataAtivacao property. The data ativacao property maps to the DATA_ATIVACAO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DATA_ATIVACAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DATA_ATIVACAO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Ativacao", Order = 8, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "DataAtivacao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<System.DateTime> DataAtivacao
        {
            get
            {
                return _DataAtivacao;
            }

            set
            {
                // Nullable DateTime != treats null and null as equal, and null and any date as
                // different. Between two dates it compares ticks only, so a value that differs
                // just in DateTime.Kind counts as equal and the stored Kind stays.
                if (_DataAtivacao != value)
                {
                    // Receives the nullable value, so null reaches validation just as a date does.
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    // From here on DataAtivacao returns the new value, null included.
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }




        /// <summary>
        /// The value of the DataDesativacao property. The data desativacao property maps to the DATA_DESATIVACAO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DATA_DESATIVACAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DATA_DESATIVACAO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Desativacao", Order = 9, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "DataDesativacao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<System.DateTime> DataDesativacao
        {
            get
            {
                return _DataDesativacao;
            }

            set
            {
                // Same nullable comparison as DataAtivacao. Clearing an already null date does
                // nothing, while clearing a set date validates and raises both events.
                if (_DataDesativacao != value)
                {
                    ValidateProperty("DataDesativacao", value);
                    RaiseDataMemberChanging("DataDesativacao");
                    _DataDesativacao = value;
                    RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }




        /// <summary>
        /// The value of the DataParaTransferencia property. The data para transferencia property maps to the DATA_PARA_TRANSFERENCIA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DATA_PARA_TRANSFERENCIA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 10, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }

            set
            {
                // Assigning the same date again exits here. Assigning null to a set date enters
                // and stores null between the events.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    // Handlers see the stored date with whatever DateTime.Kind it was given; this
                    // setter converts nothing.
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }




        /// <summary>
        /// The value of the DescontoItemTroca property. The Desconto Item Troca property is required. The desconto item troca property maps to the DESCONTO_ITEM_TROCA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DESCONTO_ITEM_TROCA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DESCONTO_ITEM_TROCA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Item Troca", Order = 12, ResourceType = null)]
        [DataMember(Name = "DescontoItemTroca", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool DescontoItemTroca
        {
            get
            {
                return _DescontoItemTroca;
            }

            set
            {
                // Enters only when the flag flips, so a projected row with DESCONTO_ITEM_TROCA
                // false leaves the new instance untouched.
                if (_DescontoItemTroca != value)
                {
                    ValidateProperty("DescontoItemTroca", value);
                    RaiseDataMemberChanging("DescontoItemTroca");
                    _DescontoItemTroca = value;
                    RaiseDataMemberChanged("DescontoItemTroca");
                }
            }
        }




        /// <summary>
        /// The value of the DescontoItemVenda property. The Desconto Item Venda property is required. The desconto item venda property maps to the DESCONTO_ITEM_VENDA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "DescontoItemVenda", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DESCONTO_ITEM_VENDA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DESCONTO_ITEM_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Item Venda", Order = 13, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool DescontoItemVenda
        {
            get
            {
                return _DescontoItemVenda;
            }

            set
            {
                // This guard covers this flag alone, so DescontoItemTroca and DescontoItemVenda
                // can be set to any combination.
                if (_DescontoItemVenda != value)
                {
                    ValidateProperty("DescontoItemVenda", value);
                    RaiseDataMemberChanging("DescontoItemVenda");
                    _DescontoItemVenda = value;
                    RaiseDataMemberChanged("DescontoItemVenda");
                }
            }
        }




        /// <summary>
        /// The value of the DescontoOperacao property. The desconto operacao property maps to the DESCONTO_OPERACAO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DESCONTO_OPERACAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DESCONTO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Operacao", Order = 14, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "DescontoOperacao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> DescontoOperacao
        {
            get
            {
                return _DescontoOperacao;
            }

            set
            {
                // Decimal equality is numeric and ignores scale. With 5.0 stored, assigning 5.00
                // counts as equal, so nothing fires and the stored 5.0 keeps its one decimal
                // place.
                if (_DescontoOperacao != value)
                {
                    // Validation runs on the nullable value, so null is passed to it as well as
                    // numbers.
                    ValidateProperty("DescontoOperacao", value);
                    RaiseDataMemberChanging("DescontoOperacao");
                    _DescontoOperacao = value;
                    // The stored decimal keeps the scale it was assigned with: 5.00 assigned over
                    // null reads back as 5.00.
                    RaiseDataMemberChanged("DescontoOperacao");
                }
            }
        }




        /// <summary>
        /// The value of the DescontoPorItem property. The desconto por item property maps to the DESCONTO_POR_ITEM attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DESCONTO_POR_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DESCONTO_POR_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto Por Item", Order = 15, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [DataMember(Name = "DescontoPorItem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> DescontoPorItem
        {
            get
            {
                return _DescontoPorItem;
            }

            set
            {
                // Null and 0 are distinct under lifted !=. From null, assigning 0 enters this
                // body; from 0, assigning 0 again does not.
                if (_DescontoPorItem != value)
                {
                    ValidateProperty("DescontoPorItem", value);
                    RaiseDataMemberChanging("DescontoPorItem");
                    _DescontoPorItem = value;
                    RaiseDataMemberChanged("DescontoPorItem");
                }
            }
        }




        /// <summary>
        /// The value of the DescOperacaoVenda property. The desc operacao venda property maps to the DESC_OPERACAO_VENDA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.DESC_OPERACAO_VENDA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.DESC_OPERACAO_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desc Operacao Venda", Order = 11, ResourceType = null)]
        [DataMember(Name = "DescOperacaoVenda", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public string DescOperacaoVenda
        {
            // Returns the field unchanged with no defaulting, so a description that was never set
            // reads as null.
            get
            {
                return _DescOperacaoVenda;
            }

            set
            {
                // Limited to 50 characters by BeltaroStringLength. Null is allowed because the
                // column is nullable and the property is not Required.
                if (_DescOperacaoVenda != value)
                {
                    // Null reaches validation as a normal value, and only a value different from
                    // the stored one gets this far.
                    ValidateProperty("DescOperacaoVenda", value);
                    RaiseDataMemberChanging("DescOperacaoVenda");
                    _DescOperacaoVenda = value;
                    // After a successful change the getter returns exactly this string; the setter
                    // does no trimming or truncation.
                    RaiseDataMemberChanged("DescOperacaoVenda");
                }
            }
        }




        /// <summary>
        /// The value of the PrefixoErpOrigem property. The Id Beltaro property is required. The id beltaro property maps to the ID_BELTARO attribute of the LOJA_OPERACOES_VENDA entity. The Id Beltaro property is a key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ID_BELTARO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ID_BELTARO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Beltaro", Order = 16, ResourceType = null)]
        [DataMember(Name = "PrefixoErpOrigem", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public int PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }

            // This is the ID_BELTARO key column, even though the property is named
            // PrefixoErpOrigem. Changing it changes the entity's identity and its link to
            // TabelasPreco.
            set
            {
                // Int comparison. A new entity holds 0, so assigning 0 is skipped, while assigning
                // 42 validates, raises both events and stores 42.
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    // Only the key value is written and _TabelasPreco is not touched. The parent
                    // object and this join value can therefore diverge until TabelasPreco is
                    // reassigned.
                    _PrefixoErpOrigem = value;
                    // Raised after the key is written, while TabelasPreco still holds whatever
                    // object it held before.
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }




        /// <summary>
        /// The value of the IdOperacaoVenda property. The id operacao venda property maps to the ID_OPERACAO_VENDA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.ID_OPERACAO_VENDA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.ID_OPERACAO_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Operacao Venda", Order = 16, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "IdOperacaoVenda", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<int> IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }

            set
            {
                // From null, assigning 7 enters; from 7, assigning null enters as well; from null,
                // assigning null exits.
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    // IdOperacaoVenda then returns the new nullable int, with no defaulting
                    // applied by the getter.
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }




        /// <summary>
        /// The value of the LimiteDesconto property. The limite desconto property maps to the LIMITE_DESCONTO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.LIMITE_DESCONTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.LIMITE_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Limite Desconto", Order = 17, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "LimiteDesconto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> LimiteDesconto
        {
            get
            {
                return _LimiteDesconto;
            }

            set
            {
                // Nullable decimal guard: an equal numeric value written with a different scale is
                // treated as unchanged and is not stored.
                if (_LimiteDesconto != value)
                {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }




        /// <summary>
        /// The value of the LimiteDescontoGerente property. The limite desconto gerente property maps to the LIMITE_DESCONTO_GERENTE attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_GERENTE]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_GERENTE", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Limite Desconto Gerente", Order = 18, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "LimiteDescontoGerente", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> LimiteDescontoGerente
        {
            get
            {
                return _LimiteDescontoGerente;
            }

            set
            {
                // Same guard as the other limits. The wider scale declared in this property's
                // metadata plays no part in the comparison.
                if (_LimiteDescontoGerente != value)
                {
                    ValidateProperty("LimiteDescontoGerente", value);
                    RaiseDataMemberChanging("LimiteDescontoGerente");
                    _LimiteDescontoGerente = value;
                    RaiseDataMemberChanged("LimiteDescontoGerente");
                }
            }
        }




        /// <summary>
        /// The value of the LimiteDescontoItem property. The limite desconto item property maps to the LIMITE_DESCONTO_ITEM attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Limite Desconto Item", Order = 19, ResourceType = null)]
        [DataMember(Name = "LimiteDescontoItem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> LimiteDescontoItem
        {
            get
            {
                return _LimiteDescontoItem;
            }

            set
            {
                // Compared and stored apart from LimiteDesconto, so setting the per-item limit
                // never changes the overall one.
                if (_LimiteDescontoItem != value)
                {
                    ValidateProperty("LimiteDescontoItem", value);
                    RaiseDataMemberChanging("LimiteDescontoItem");
                    _LimiteDescontoItem = value;
                    RaiseDataMemberChanged("LimiteDescontoItem");
                }
            }
        }




        /// <summary>
        /// The value of the LimiteDescontoItemGerente property. The limite desconto item gerente property maps to the LIMITE_DESCONTO_ITEM_GERENTE attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "LimiteDescontoItemGerente", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM_GERENTE]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM_GERENTE", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Limite Desconto Item Gerente", Order = 20, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> LimiteDescontoItemGerente
        {
            get
            {
                return _LimiteDescontoItemGerente;
            }

            set
            {
                // Exits when the new limit equals the stored one, null included; otherwise it
                // validates, signals and stores the value.
                if (_LimiteDescontoItemGerente != value)
                {
                    ValidateProperty("LimiteDescontoItemGerente", value);
                    RaiseDataMemberChanging("LimiteDescontoItemGerente");
                    _LimiteDescontoItemGerente = value;
                    RaiseDataMemberChanged("LimiteDescontoItemGerente");
                }
            }
        }




        /// <summary>
        /// The value of the OperacaoInativa property. The Operacao Inativa property is required. The operacao inativa property maps to the OPERACAO_INATIVA attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.OPERACAO_INATIVA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.OPERACAO_INATIVA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Operacao Inativa", Order = 21, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "OperacaoInativa", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool OperacaoInativa
        {
            get
            {
                return _OperacaoInativa;
            }

            set
            {
                // Flipping the inactive flag does not clear or set DataDesativacao; each value
                // changes only through its own setter.
                if (_OperacaoInativa != value)
                {
                    ValidateProperty("OperacaoInativa", value);
                    RaiseDataMemberChanging("OperacaoInativa");
                    _OperacaoInativa = value;
                    // Handlers see the new flag; no related date or flag is updated in the same
                    // call.
                    RaiseDataMemberChanged("OperacaoInativa");
                }
            }
        }




        /// <summary>
        /// The value of the OperacaoVenda property. The Operacao Venda property is required. The operacao venda property maps to the OPERACAO_VENDA attribute of the LOJA_OPERACOES_VENDA entity. The Operacao Venda property is a key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.OPERACAO_VENDA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.OPERACAO_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Operacao Venda", Order = 22, ResourceType = null)]
        [DataMember(Name = "OperacaoVenda", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(3)]
        public string OperacaoVenda
        {
            get
            {
                // Replaces the stored value with string.Empty whenever the IsNullOrEmpty extension
                // reports it as empty, then returns it. The write goes straight to the field, so
                // neither ValidateProperty nor any change event runs. The class-level GetIdentity
                // snippet carries the same null-to-empty replacement as text.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_OperacaoVenda))
                {
                    // Trace: the projection skips a null OPERACAO_VENDA because it equals the null
                    // field. The first read afterwards then stores and returns an empty string,
                    // silently changing the field.
                    _OperacaoVenda = string.Empty;
                }
                // After the first read of a null key, this always returns a non-null string. The
                // BeltaroStringLength(3) rule still applies only through the setter.
                return _OperacaoVenda;
            }

            set
            {
                // Ordinal, case-sensitive comparison. With an empty string stored, assigning null
                // is a change: it validates, raises both events and stores null, and the next read
                // turns it back into an empty string.
                if (_OperacaoVenda != value)
                {
                    ValidateProperty("OperacaoVenda", value);
                    RaiseDataMemberChanging("OperacaoVenda");
                    // The key half is stored exactly as given, null included; the null replacement
                    // happens in the getter, not here.
                    _OperacaoVenda = value;
                    // Raised for a null assignment too, so a handler may be told of a change to
                    // null and then read an empty string through the getter.
                    RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }




        /// <summary>
        /// The value of the PgtosEmAberto property. The Pgtos Em Aberto property is required. The pgtos em aberto property maps to the PGTOS_EM_ABERTO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [DataMember(Name = "PgtosEmAberto", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.PGTOS_EM_ABERTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.PGTOS_EM_ABERTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Pgtos Em Aberto", Order = 23, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool PgtosEmAberto
        {
            get
            {
                return _PgtosEmAberto;
            }

            set
            {
                // Enters only when the value flips. A new instance already holds false, so
                // assigning false does nothing.
                if (_PgtosEmAberto != value)
                {
                    ValidateProperty("PgtosEmAberto", value);
                    RaiseDataMemberChanging("PgtosEmAberto");
                    _PgtosEmAberto = value;
                    // Raised after the write; a later identical assignment raises nothing.
                    RaiseDataMemberChanged("PgtosEmAberto");
                }
            }
        }




        /// <summary>
        /// The value of the PorcentagemAbaterComissao property. The porcentagem abater comissao property maps to the PORCENTAGEM_ABATER_COMISSAO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.PORCENTAGEM_ABATER_COMISSAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.PORCENTAGEM_ABATER_COMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Porcentagem Abater Comissao", Order = 24, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "PorcentagemAbaterComissao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public System.Nullable<decimal> PorcentagemAbaterComissao
        {
            get
            {
                return _PorcentagemAbaterComissao;
            }

            set
            {
                // Lifted comparison: null to 0 is a change, 0 to 0.00 is not, because decimal
                // equality ignores scale.
                if (_PorcentagemAbaterComissao != value)
                {
                    ValidateProperty("PorcentagemAbaterComissao", value);
                    RaiseDataMemberChanging("PorcentagemAbaterComissao");
                    _PorcentagemAbaterComissao = value;
                    // Handlers read the new percentage with the scale it was assigned; nothing is
                    // rounded here.
                    RaiseDataMemberChanged("PorcentagemAbaterComissao");
                }
            }
        }




        /// <summary>
        /// The value of the UsaTabelaPadrao property. The Usa Tabela Padrao property is required. The usa tabela padrao property maps to the USA_TABELA_PADRAO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_VENDA.USA_TABELA_PADRAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = @"LOJA_OPERACOES_VENDA.USA_TABELA_PADRAO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Usa Tabela Padrao", Order = 25, ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "UsaTabelaPadrao", IsRequired = true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)] // Editable Field
        public bool UsaTabelaPadrao
        {
            get
            {
                return _UsaTabelaPadrao;
            }

            set
            {
                // Flag guard like the others: assigning the stored value returns without
                // validating or signalling.
                if (_UsaTabelaPadrao != value)
                {
                    ValidateProperty("UsaTabelaPadrao", value);
                    RaiseDataMemberChanging("UsaTabelaPadrao");
                    _UsaTabelaPadrao = value;
                    // Raised only for a real flip, after the field holds the new flag.
                    RaiseDataMemberChanged("UsaTabelaPadrao");
                }
            }
        }




        #endregion

        #region Association Objects

        /// <summary>
        /// The value of the TabelasPreco property. The tabelas preco property maps to the TABELAS_PRECO attribute of the LOJA_OPERACOES_VENDA entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()] // **ER (Round-trip Original Values)
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "TabelasPreco", EmitDefaultValue=true)]
        [Include]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)] // Hide in Table, Forms, Details
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TabelasPreco_LojaOperacoesVenda","PrefixoErpOrigem,CodigoTabPreco", "PrefixoErpOrigem,CodigoTabPreco", IsForeignKey = true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public TabelasPreco TabelasPreco
        {
            // Returns the stored parent object, which is null unless it was assigned; the getter
            // fetches nothing.
            get
            {
                return this._TabelasPreco;
            }

            set
            {
                // This != on the parent object decides whether anything happens; assigning the
                // object already stored returns at once.
                if(this._TabelasPreco != value)
                {
                    // Stored without ValidateProperty and without the changing/changed pair the
                    // column setters use. PrefixoErpOrigem and CodigoTabPreco are not copied from
                    // the new parent, so the join values and the object can disagree until those
                    // are set too.
                    this._TabelasPreco = value;
                    // Only a plain property change notification is raised for the association.
                    this.RaisePropertyChanged("TabelasPreco");
                }
            }
        }

        #endregion

        #endregion




#region Standard Methods


        #region Lab methods

        #endregion

        #region Event Overrides




 #region OnSearchingReplacement


         

        /// <summary>
        /// Called when the query is performed.  This method controls the entities retrieved by a query operation
        /// </summary>        
        /// <returns>IQueryable with <em>LojaOperacoesVenda</em> entities.</returns>
        public static IQueryable<LojaOperacoesVenda> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The dynamic predicate is Entity SQL applied through ObjectQuery.Where, where the row
            // is referenced by the default alias it. For example, dynQuery "it.CODIGO_TAB_PRECO =
            // @cod" with an ObjectParameter named cod valued "01" keeps only rows whose code is
            // 01. A placeholder with no matching parameter makes the query fail, and a null
            // parameters list throws at ToArray before any query exists.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.LOJA_OPERACOES_VENDA> query = context.LOJA_OPERACOES_VENDA.Where(dynQuery, parameters.ToArray());
		    
            // Starts null and is assigned exactly once below, so the method never returns null.
            IQueryable<LojaOperacoesVenda> result = null;
#region Not Singleton

		    // Deferred projection: nothing runs against the database here. The filter and this
		    // select execute together when the caller enumerates the result.
		    result =
			    from entity0 in query
			    select new LojaOperacoesVenda
			    { 
				    // Each assignment in the initializer goes through the property setter, so
				    // validation and change events run for every value that differs from the new
				    // instance's default. A row with ALTERA_DESCONTO false skips that setter, and
				    // a null OPERACAO_VENDA skips its setter too, leaving the getter to supply an
				    // empty string. TabelasPreco is not assigned, so results carry no parent
				    // object.
				    AlteraDesconto = entity0.ALTERA_DESCONTO,
				    AlteraDescontoPgto = entity0.ALTERA_DESCONTO_PGTO,
				    AlteraPreco = entity0.ALTERA_PRECO,
				    AlteraPrecoBruto = entity0.ALTERA_PRECO_BRUTO,
				    AlteraTabela = entity0.ALTERA_TABELA,
				    CadastraCliente = entity0.CADASTRA_CLIENTE,
				    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				    DataAtivacao = entity0.DATA_ATIVACAO,
				    DataDesativacao = entity0.DATA_DESATIVACAO,
				    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				    DescontoItemTroca = entity0.DESCONTO_ITEM_TROCA,
				    DescontoItemVenda = entity0.DESCONTO_ITEM_VENDA,
				    DescontoOperacao = entity0.DESCONTO_OPERACAO,
				    DescontoPorItem = entity0.DESCONTO_POR_ITEM,
				    DescOperacaoVenda = entity0.DESC_OPERACAO_VENDA,
				    PrefixoErpOrigem = entity0.ID_BELTARO,
				    IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
				    LimiteDesconto = entity0.LIMITE_DESCONTO,
				    LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
				    LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
				    LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
				    OperacaoInativa = entity0.OPERACAO_INATIVA,
				    OperacaoVenda = entity0.OPERACAO_VENDA,
				    PgtosEmAberto = entity0.PGTOS_EM_ABERTO,
				    PorcentagemAbaterComissao = entity0.PORCENTAGEM_ABATER_COMISSAO,
				    UsaTabelaPadrao = entity0.USA_TABELA_PADRAO
			    };

#endregion
			

            // The caller receives a still-composable query; further LINQ operators on it extend
            // this same deferred query rather than filtering loaded objects.
            return result;
        }


#endregion

  
  #region Commit overrides
		 
         /// <summary>
         /// Returns the base class's map list after finding or creating the LOJA_OPERACOES_VENDA
         /// entry and giving it one property map per scalar property: twenty-six entries, two of
         /// them keys. TabelasPreco gets no entry. CodigoTabPreco is mapped as a plain column with
         /// IsFK false, even though it is part of the association attribute on TabelasPreco.
         /// </summary>
         public override List<EdmEntityMetaData> CreateMetaDataMaps()
    	 {
    		     // Holds the single entry for the LOJA_OPERACOES_VENDA set that every property map
    		     // below is appended to.
    		     EdmEntityMetaData edmKeyValue;               
    		     // Starting from the base list keeps whatever entries the base class supplies;
    		     // this override only adds to it. If the base returned null, the Where call that
    		     // follows would throw ArgumentNullException.
    		     List<EdmEntityMetaData> edmMaps = base.CreateMetaDataMaps();    		
    		     
        #region EDM Map for Omni_Stage_ERP.LOJA_OPERACOES_VENDA 

	        // The match is an exact, case-sensitive string comparison on QualifiedEntitySetName.
	        // FirstOrDefault takes the first match, so if the list held two entries with this
	        // name, only the first would receive the maps below.
	        edmKeyValue = edmMaps.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_OPERACOES_VENDA").FirstOrDefault();

	        // Null means the base supplied no entry for this set, so one is built here; otherwise
	        // the existing entry is reused and extended.
	        if(edmKeyValue == null)
	        {
	    	        // The set name here must equal the literal searched above, character for
	    	        // character, or a later lookup by that name would miss this entry.
	    	        // EdmEntityType names the same Entity Framework class that
	    	        // OnSearchingReplacement queries.
	    	        edmKeyValue = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_OPERACOES_VENDA) ,QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", CheckExistence=true};
	    	        // Adding the new entry to the list returned at the end makes it visible to
	    	        // whoever receives that list.
	    	        edmMaps.Add(edmKeyValue);
	        }
	        // Property maps are appended every time this method runs. If the base returns the same
	        // list instance across calls, entries would accumulate, so call this once per commit.
	        // The first key is PrefixoErpOrigem, written to ID_BELTARO. Together with
	        // OperacaoVenda it forms the composite key named in the class's publication attribute.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // Each map pairs a Source property name of this class with a Target column name.
	        // Source is a plain string, so renaming AlteraPreco without editing it here breaks
	        // this mapping with no compile error.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "AlteraPreco", Target = "ALTERA_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // AlteraTabela maps to ALTERA_TABELA as an ordinary column, flagged neither key nor
	        // foreign key.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "AlteraTabela", Target = "ALTERA_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // The map records only the name pair for DataAtivacao; the property's nullability is
	        // not carried in this entry.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DataAtivacao", Target = "DATA_ATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // Second key part. It pairs with ID_BELTARO as the composite key ID_BELTARO +
	        // OPERACAO_VENDA. Both key entries carry an empty TargetKeyName, unlike the other
	        // columns.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "OperacaoVenda", Target = "OPERACAO_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // These Add calls do not follow the property order of the class. The list keeps the
	        // call order, so code that walks PropertiesMap sees this sequence.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "AlteraDesconto", Target = "ALTERA_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // LimiteDesconto is mapped by name alone; its N2 format and nullability live in the
	        // property attributes, not here.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "LimiteDesconto", Target = "LIMITE_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // Source and Target differ only in letter case and underscores here, but the match is
	        // by the exact strings given, not by convention.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "PgtosEmAberto", Target = "PGTOS_EM_ABERTO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "CadastraCliente", Target = "CADASTRA_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // CodigoTabPreco is also the second half of the TabelasPreco join, yet this entry sets
	        // IsFK false, so this map does not flag it as a foreign key.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DataDesativacao", Target = "DATA_DESATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // OperacaoInativa is an ordinary column here; no map links it to DATA_DESATIVACAO.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "OperacaoInativa", Target = "OPERACAO_INATIVA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescontoOperacao", Target = "DESCONTO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescontoPorItem", Target = "DESCONTO_POR_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // IdOperacaoVenda is mapped with IsKey false. Only PrefixoErpOrigem and OperacaoVenda
	        // carry IsKey true in this method.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "UsaTabelaPadrao", Target = "USA_TABELA_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // AlteraPrecoBruto has its own column and map, separate from AlteraPreco's.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "AlteraPrecoBruto", Target = "ALTERA_PRECO_BRUTO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescontoItemTroca", Target = "DESCONTO_ITEM_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescontoItemVenda", Target = "DESCONTO_ITEM_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // The 50-character limit on DescOperacaoVenda comes from the property attribute; this
	        // map carries no length.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescOperacaoVenda", Target = "DESC_OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "AlteraDescontoPgto", Target = "ALTERA_DESCONTO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "LimiteDescontoItem", Target = "LIMITE_DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // LimiteDescontoGerente's wider N10 format is metadata on the property; the map treats
	        // it like any other decimal column.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "LimiteDescontoGerente", Target = "LIMITE_DESCONTO_GERENTE", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "PorcentagemAbaterComissao", Target = "PORCENTAGEM_ABATER_COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"});
	        // Last of the twenty-six maps. A column added to the class needs its own Add here and
	        // its own assignment in OnSearchingReplacement, or it is neither mapped nor read.
	        edmKeyValue.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "LimiteDescontoItemGerente", Target = "LIMITE_DESCONTO_ITEM_GERENTE", IsKey = false, IsFK = false, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA"}); 

        #endregion
		     
		     // Returns the same list object the base produced, now with this set's entry and maps
		     // added.
		     return edmMaps;
         }
		
       public void OnAfterAdd()
        {           
        
        }
        
        public void OnBeforeDelete()
        {
        
        }
        
        #endregion
        #endregion

#endregion

        #region Public Methods
 
        #region Access to state rule properties
        
        /// <summary>
        /// Ignored by both XmlSerializer and the data contract serializer, so it never travels with
        /// the entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                
                // Always returns null, and the property has no backing field or setter, so a
                // caller must handle a null control.
                return null ;
            }
        }

        /// <summary>
        /// Rule slot for AlteraDesconto. It starts null, and the attributes on its property keep it
        /// out of serialization, so it exists only on this instance.
        /// </summary>
        private VisualStateRule _AlteraDescontoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlteraDescontoStateRule
        {
            get
            {
                
                return _AlteraDescontoStateRule;
            }

            set
            {
                // Assigning the same rule object again raises nothing. A new object raises only
                // PropertyChanged, with no ValidateProperty call and no changing event, unlike the
                // column setters.
                if (_AlteraDescontoStateRule != value)
                {
                    _AlteraDescontoStateRule = value;
                    // The event name must match the property name for bindings to react, so a
                    // rename needs this literal changed too.
                    base.RaisePropertyChanged("AlteraDescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for AlteraDescontoPgto, separate from the AlteraDesconto rule; setting one
        /// never touches the other.
        /// </summary>
        private VisualStateRule _AlteraDescontoPgtoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlteraDescontoPgtoStateRule
        {
            get
            {
                
                return _AlteraDescontoPgtoStateRule;
            }

            set
            {
                if (_AlteraDescontoPgtoStateRule != value)
                {
                    _AlteraDescontoPgtoStateRule = value;
                    base.RaisePropertyChanged("AlteraDescontoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for AlteraPreco. Setting it has no effect on the AlteraPreco value or on that
        /// property's change events.
        /// </summary>
        private VisualStateRule _AlteraPrecoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlteraPrecoStateRule
        {
            get
            {
                
                return _AlteraPrecoStateRule;
            }

            set
            {
                if (_AlteraPrecoStateRule != value)
                {
                    _AlteraPrecoStateRule = value;
                    base.RaisePropertyChanged("AlteraPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for AlteraPrecoBruto, starting null and dropped by both serializers like every
        /// rule property.
        /// </summary>
        private VisualStateRule _AlteraPrecoBrutoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlteraPrecoBrutoStateRule
        {
            get
            {
                
                return _AlteraPrecoBrutoStateRule;
            }

            set
            {
                if (_AlteraPrecoBrutoStateRule != value)
                {
                    _AlteraPrecoBrutoStateRule = value;
                    base.RaisePropertyChanged("AlteraPrecoBrutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for AlteraTabela, stored and signalled on its own; nothing in this class reads it
        /// back.
        /// </summary>
        private VisualStateRule _AlteraTabelaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AlteraTabelaStateRule
        {
            get
            {
                
                return _AlteraTabelaStateRule;
            }

            set
            {
                if (_AlteraTabelaStateRule != value)
                {
                    _AlteraTabelaStateRule = value;
                    base.RaisePropertyChanged("AlteraTabelaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for CadastraCliente. Its setter only compares, stores and notifies.
        /// </summary>
        private VisualStateRule _CadastraClienteStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CadastraClienteStateRule
        {
            get
            {
                
                return _CadastraClienteStateRule;
            }

            set
            {
                if (_CadastraClienteStateRule != value)
                {
                    _CadastraClienteStateRule = value;
                    base.RaisePropertyChanged("CadastraClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CodigoTabPreco. Changing the code itself does not reset or replace this rule.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                
                return _CodigoTabPrecoStateRule;
            }

            set
            {
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    base.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DataAtivacao, independent of the DataDesativacao rule that follows.
        /// </summary>
        private VisualStateRule _DataAtivacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                
                return _DataAtivacaoStateRule;
            }

            set
            {
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    base.RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataDesativacao, starting null until assigned.
        /// </summary>
        private VisualStateRule _DataDesativacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDesativacaoStateRule
        {
            get
            {
                
                return _DataDesativacaoStateRule;
            }

            set
            {
                if (_DataDesativacaoStateRule != value)
                {
                    _DataDesativacaoStateRule = value;
                    base.RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DataParaTransferencia; it is not written by OnSearchingReplacement, so
        /// queried entities start with null here.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                
                return _DataParaTransferenciaStateRule;
            }

            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescontoItemTroca, kept apart from the DescontoItemVenda rule below.
        /// </summary>
        private VisualStateRule _DescontoItemTrocaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemTrocaStateRule
        {
            get
            {
                
                return _DescontoItemTrocaStateRule;
            }

            set
            {
                if (_DescontoItemTrocaStateRule != value)
                {
                    _DescontoItemTrocaStateRule = value;
                    base.RaisePropertyChanged("DescontoItemTrocaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DescontoItemVenda, excluded from both serialized forms by its attributes.
        /// </summary>
        private VisualStateRule _DescontoItemVendaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemVendaStateRule
        {
            get
            {
                
                return _DescontoItemVendaStateRule;
            }

            set
            {
                if (_DescontoItemVendaStateRule != value)
                {
                    _DescontoItemVendaStateRule = value;
                    base.RaisePropertyChanged("DescontoItemVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescontoOperacao; assigning it leaves the discount value untouched.
        /// </summary>
        private VisualStateRule _DescontoOperacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoOperacaoStateRule
        {
            get
            {
                
                return _DescontoOperacaoStateRule;
            }

            set
            {
                if (_DescontoOperacaoStateRule != value)
                {
                    _DescontoOperacaoStateRule = value;
                    base.RaisePropertyChanged("DescontoOperacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DescontoPorItem, starting null.
        /// </summary>
        private VisualStateRule _DescontoPorItemStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoPorItemStateRule
        {
            get
            {
                
                return _DescontoPorItemStateRule;
            }

            set
            {
                if (_DescontoPorItemStateRule != value)
                {
                    _DescontoPorItemStateRule = value;
                    base.RaisePropertyChanged("DescontoPorItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescOperacaoVenda. It imposes nothing on the stored description in this class.
        /// </summary>
        private VisualStateRule _DescOperacaoVendaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescOperacaoVendaStateRule
        {
            get
            {
                
                return _DescOperacaoVendaStateRule;
            }

            set
            {
                if (_DescOperacaoVendaStateRule != value)
                {
                    _DescOperacaoVendaStateRule = value;
                    base.RaisePropertyChanged("DescOperacaoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// This rule belongs to the ID_BELTARO key property (PrefixoErpOrigem), not to a separate
        /// column.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigemStateRule;
        /// <summary>
        /// Like every rule property here, XmlIgnore and IgnoreDataMember keep this key rule out of
        /// both serialized forms.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                
                return _PrefixoErpOrigemStateRule;
            }

            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    base.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for IdOperacaoVenda, starting null on every new or projected instance.
        /// </summary>
        private VisualStateRule _IdOperacaoVendaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdOperacaoVendaStateRule
        {
            get
            {
                
                return _IdOperacaoVendaStateRule;
            }

            set
            {
                if (_IdOperacaoVendaStateRule != value)
                {
                    _IdOperacaoVendaStateRule = value;
                    base.RaisePropertyChanged("IdOperacaoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LimiteDesconto, separate from the manager and per-item limit rules.
        /// </summary>
        private VisualStateRule _LimiteDescontoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteDescontoStateRule
        {
            get
            {
                
                return _LimiteDescontoStateRule;
            }

            set
            {
                if (_LimiteDescontoStateRule != value)
                {
                    _LimiteDescontoStateRule = value;
                    base.RaisePropertyChanged("LimiteDescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for LimiteDescontoGerente; setting it does not touch the limit value.
        /// </summary>
        private VisualStateRule _LimiteDescontoGerenteStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteDescontoGerenteStateRule
        {
            get
            {
                
                return _LimiteDescontoGerenteStateRule;
            }

            set
            {
                if (_LimiteDescontoGerenteStateRule != value)
                {
                    _LimiteDescontoGerenteStateRule = value;
                    base.RaisePropertyChanged("LimiteDescontoGerenteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LimiteDescontoItem, starting null until assigned.
        /// </summary>
        private VisualStateRule _LimiteDescontoItemStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteDescontoItemStateRule
        {
            get
            {
                
                return _LimiteDescontoItemStateRule;
            }

            set
            {
                if (_LimiteDescontoItemStateRule != value)
                {
                    _LimiteDescontoItemStateRule = value;
                    base.RaisePropertyChanged("LimiteDescontoItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for LimiteDescontoItemGerente, stored and notified only through its own
        /// setter.
        /// </summary>
        private VisualStateRule _LimiteDescontoItemGerenteStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteDescontoItemGerenteStateRule
        {
            get
            {
                
                return _LimiteDescontoItemGerenteStateRule;
            }

            set
            {
                if (_LimiteDescontoItemGerenteStateRule != value)
                {
                    _LimiteDescontoItemGerenteStateRule = value;
                    base.RaisePropertyChanged("LimiteDescontoItemGerenteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for OperacaoInativa, with no link to the DataDesativacao rule.
        /// </summary>
        private VisualStateRule _OperacaoInativaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OperacaoInativaStateRule
        {
            get
            {
                
                return _OperacaoInativaStateRule;
            }

            set
            {
                if (_OperacaoInativaStateRule != value)
                {
                    _OperacaoInativaStateRule = value;
                    base.RaisePropertyChanged("OperacaoInativaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the OperacaoVenda key. Unlike the OperacaoVenda getter, its getter applies
        /// no defaulting, so it can return null.
        /// </summary>
        private VisualStateRule _OperacaoVendaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OperacaoVendaStateRule
        {
            get
            {
                
                return _OperacaoVendaStateRule;
            }

            set
            {
                if (_OperacaoVendaStateRule != value)
                {
                    _OperacaoVendaStateRule = value;
                    base.RaisePropertyChanged("OperacaoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PgtosEmAberto, starting null.
        /// </summary>
        private VisualStateRule _PgtosEmAbertoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PgtosEmAbertoStateRule
        {
            get
            {
                
                return _PgtosEmAbertoStateRule;
            }

            set
            {
                if (_PgtosEmAbertoStateRule != value)
                {
                    _PgtosEmAbertoStateRule = value;
                    base.RaisePropertyChanged("PgtosEmAbertoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for PorcentagemAbaterComissao, dropped by both serializers.
        /// </summary>
        private VisualStateRule _PorcentagemAbaterComissaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PorcentagemAbaterComissaoStateRule
        {
            get
            {
                
                return _PorcentagemAbaterComissaoStateRule;
            }

            set
            {
                if (_PorcentagemAbaterComissaoStateRule != value)
                {
                    _PorcentagemAbaterComissaoStateRule = value;
                    base.RaisePropertyChanged("PorcentagemAbaterComissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for UsaTabelaPadrao, the last of the twenty-six rule slots, one per column
        /// property.
        /// </summary>
        private VisualStateRule _UsaTabelaPadraoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UsaTabelaPadraoStateRule
        {
            get
            {
                
                return _UsaTabelaPadraoStateRule;
            }

            set
            {
                // Same guard as the other rule setters: the stored object is replaced and
                // announced only when a different one is assigned.
                if (_UsaTabelaPadraoStateRule != value)
                {
                    _UsaTabelaPadraoStateRule = value;
                    base.RaisePropertyChanged("UsaTabelaPadraoStateRule");
                }
            }
        }
        #endregion

        #endregion

    }
}
