/*
 * Defines LojaTerminais, a data entity for the LOJA_TERMINAIS rows of the EDM context. It is keyed
 * by the store code, the integer PrefixoErpOrigem and the terminal code, and it links to a
 * LojasVarejo parent through the store columns. Each scalar property keeps a private field. On a
 * real change its setter calls ValidateProperty, then RaiseDataMemberChanging, assigns the field,
 * then calls RaiseDataMemberChanged. CreateMetaDataMaps pairs every scalar property with its
 * column. OnSearchingReplacement filters the EDM set with a caller's predicate and projects each
 * row into a new LojaTerminais through a hand-built expression tree over the same pairs.
 */
using System.Linq;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Security.Policy;
using System.Xml.Serialization;
using System.Security;
using Beltaro.Tools;
using Beltaro.Data;

using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using pos=Beltaro.Omni.Stage.ERP.EDM;
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// Entity for LOJA_TERMINAIS under LOJAS_VAREJO; the subquery in the attribute links a terminal
    /// to its store through ID_BELTARO and CODIGO_FILIAL, and the view is published as not
    /// updatable.
    /// </summary>
    [DataContract(IsReference = false, Name="LojaTerminais")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TERMINAIS as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_TERMINAIS];EdmParentEntityName[LOJAS_VAREJO];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TERMINAIS.CODIGO_FILIAL,LOJA_TERMINAIS.ID_BELTARO,LOJA_TERMINAIS.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")] 
    
    public class LojaTerminais: Beltaro.Data.Entity
    {
    
        #region Propriedades
    
        /// <summary>
        /// Backing field for the store code, the first of the three key members. Nothing
        /// initializes it, so it can hold null until the getter runs. The length attribute below
        /// caps it at six characters.
        /// </summary>
        private string _CodigoFilial;
        #region AttributesDocumentation		
        /// <summary>
        /// The FunctionalPoint string packs column metadata as Name[value] pairs separated by
        /// semicolons. For this column it records Precision 6, IsNull false and a filter key on
        /// LOJA_TERMINAIS.CODIGO_FILIAL. KeyAttribute and RoundtripOriginal mark the member as part
        /// of the identity whose original value is sent back with updates.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.CODIGO_FILIAL]")]		
        [BeltaroStringLength(6)]		
        [KeyAttribute()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "CodigoFilial")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.CODIGO_FILIAL")] 
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public string CodigoFilial
        {
            // Normalizes the key before handing it out, so callers that compare or join key parts
            // never get null from this property.
            get
            {
                // IsNullOrEmpty on the field sends both null and an already empty string into this
                // branch. For an empty string the assignment just rewrites the same value.
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    // The field is written directly, with no validation or change events, so a
                    // read can change stored state silently. Example: after a read turns null into
                    // "", assigning null through the setter compares unequal and is handled as a
                    // change.
                    _CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by value, so setting the same text again returns without
                // validating or raising anything. On a new instance, assigning "" before any read
                // counts as a change, because the field still holds null and null differs from "".
                if (this._CodigoFilial != value)
                {
                    // Called with the incoming value before any event or assignment, so whatever
                    // it does happens while the field and listeners still reflect the old value.
                    this.ValidateProperty("CodigoFilial", value);
                    // Fires before the field changes, so handlers that read the property during
                    // this call still get the old value.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // Only this assignment stores the value; the getter's substitution of
                    // String.Empty happens later, on read.
                    this._CodigoFilial = value;
                    // Fires after the store, so handlers now read the new value. Every scalar
                    // setter in this class repeats the same validate, changing, assign, changed
                    // order.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Nullable date; null stands for no value, and the metadata's IsNull[true] also allows
        /// null for the column.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        #region AttributesDocumentation		
        /// <summary>
        /// DataFormatString d is the short-date standard format string. The property itself still
        /// keeps the full DateTime, time of day included.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.DATA_PARA_TRANSFERENCIA]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "DataParaTransferencia")]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.DATA_PARA_TRANSFERENCIA")] 
        [RoundtripOriginal()]
		#endregion
        public DateTime? DataParaTransferencia
        {
            get
            {
                
                // Returned as stored, null included; only the two key strings get a substitute
                // value on read.
                return this._DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null is equal and does nothing, and
                // null against a date is a change. Two dates count as different if even their time
                // of day differs.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Kept apart from Status: setting Status does not touch this date, so any link between the
        /// two must be kept by the caller.
        /// </summary>
        private DateTime? _DataUltimoStatus;
        #region AttributesDocumentation		
        /// <summary>
        /// Same date metadata as DataParaTransferencia: Precision 10, nullable, format d.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.DATA_ULTIMO_STATUS]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "DataUltimoStatus")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.DATA_ULTIMO_STATUS")] 
        [Editable(true)]
        [Display(Name = "Data Ultimo Status", Description = "", Order = 3, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
		#endregion
        public DateTime? DataUltimoStatus
        {
            get
            {
                
                return this._DataUltimoStatus;
            }
            set
            {
                // Same guard as the other date; assigning the value already held, such as the same
                // DateTime twice, raises no events.
                if (this._DataUltimoStatus != value)
                {
                    this.ValidateProperty("DataUltimoStatus", value);
                    this.RaiseDataMemberChanging("DataUltimoStatus");
                    this._DataUltimoStatus = value;
                    this.RaiseDataMemberChanged("DataUltimoStatus");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag; a new instance starts at false, so the row always has a value for it
        /// even if nothing sets it.
        /// </summary>
        private bool _ImpressaoTiket;
        #region AttributesDocumentation		
        /// <summary>
        /// The metadata pairs this flag with a CheckBox control and IsNull[false]. DataMember
        /// IsRequired=true means a data-contract payload without this member fails to deserialize.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.IMPRESSAO_TIKET]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "ImpressaoTiket")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.IMPRESSAO_TIKET")] 
        [Editable(true)]
        [Display(Name = "Impressao Tiket", Description = "", Order = 4, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public bool ImpressaoTiket
        {
            get
            {
                
                return this._ImpressaoTiket;
            }
            set
            {
                // The field defaults to false, so assigning false to a new instance skips
                // validation and both events. Only true, or a later switch back to false, goes
                // through them.
                if (this._ImpressaoTiket != value)
                {
                    this.ValidateProperty("ImpressaoTiket", value);
                    this.RaiseDataMemberChanging("ImpressaoTiket");
                    this._ImpressaoTiket = value;
                    this.RaiseDataMemberChanged("ImpressaoTiket");
                }
            }
        }

        /// <summary>
        /// Another required flag with the same default of false and the same setter behaviour as
        /// ImpressaoTiket.
        /// </summary>
        private bool _ImpressoraCheque;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.IMPRESSORA_CHEQUE]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "ImpressoraCheque")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.IMPRESSORA_CHEQUE")] 
        [Editable(true)]
        [Display(Name = "Impressora Cheque", Description = "", Order = 5, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public bool ImpressoraCheque
        {
            get
            {
                
                return this._ImpressoraCheque;
            }
            set
            {
                if (this._ImpressoraCheque != value)
                {
                    // The property name passed here and to both events is a string literal, so
                    // renaming the property means changing these three strings by hand.
                    this.ValidateProperty("ImpressoraCheque", value);
                    this.RaiseDataMemberChanging("ImpressoraCheque");
                    this._ImpressoraCheque = value;
                    this.RaiseDataMemberChanged("ImpressoraCheque");
                }
            }
        }

        /// <summary>
        /// Required flag, default false, shown at display order 6.
        /// </summary>
        private bool _ImpressoraFiscal;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.IMPRESSORA_FISCAL]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "ImpressoraFiscal")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.IMPRESSORA_FISCAL")] 
        [Editable(true)]
        [Display(Name = "Impressora Fiscal", Description = "", Order = 6, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public bool ImpressoraFiscal
        {
            get
            {
                
                return this._ImpressoraFiscal;
            }
            set
            {
                // Compares two bools; only an actual flip from false to true, or back, reaches
                // validation.
                if (this._ImpressoraFiscal != value)
                {
                    this.ValidateProperty("ImpressoraFiscal", value);
                    this.RaiseDataMemberChanging("ImpressoraFiscal");
                    this._ImpressoraFiscal = value;
                    this.RaiseDataMemberChanged("ImpressoraFiscal");
                }
            }
        }

        /// <summary>
        /// Required flag for the LEITOR_CARTAO column, default false.
        /// </summary>
        private bool _LeitorCartao;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.LEITOR_CARTAO]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "LeitorCartao")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.LEITOR_CARTAO")] 
        [Editable(true)]
        [Display(Name = "Leitor Cartao", Description = "", Order = 7, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public bool LeitorCartao
        {
            get
            {
                
                return this._LeitorCartao;
            }
            set
            {
                if (this._LeitorCartao != value)
                {
                    this.ValidateProperty("LeitorCartao", value);
                    this.RaiseDataMemberChanging("LeitorCartao");
                    this._LeitorCartao = value;
                    this.RaiseDataMemberChanged("LeitorCartao");
                }
            }
        }

        /// <summary>
        /// Required flag for the LEITOR_CHEQUE column, default false. Its map entry in
        /// CreateMetaDataMaps and its binding in OnSearchingReplacement both use that column name.
        /// </summary>
        private bool _LeitorCheque;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.LEITOR_CHEQUE]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "LeitorCheque")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.LEITOR_CHEQUE")] 
        [Editable(true)]
        [Display(Name = "Leitor Cheque", Description = "", Order = 8, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public bool LeitorCheque
        {
            get
            {
                
                return this._LeitorCheque;
            }
            set
            {
                if (this._LeitorCheque != value)
                {
                    this.ValidateProperty("LeitorCheque", value);
                    this.RaiseDataMemberChanging("LeitorCheque");
                    this._LeitorCheque = value;
                    this.RaiseDataMemberChanged("LeitorCheque");
                }
            }
        }

        /// <summary>
        /// Nullable text of at most one character, per the length attribute. Unlike the key
        /// strings, it stays null when unset.
        /// </summary>
        private string _Periodo;
        #region AttributesDocumentation		
        /// <summary>
        /// IsNull[true] and Precision 1 here agree with that: the column accepts null and is one
        /// character wide.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.PERIODO]")]		
        [BeltaroStringLength(1)]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "Periodo")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.PERIODO")] 
        [Editable(true)]
        [Display(Name = "Periodo", Description = "", Order = 9, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
		#endregion
        public string Periodo
        {
            get
            {
                
                return this._Periodo;
            }
            set
            {
                // A null field and an empty string compare unequal, so null and "" are distinct
                // values here and switching between them raises events.
                if (this._Periodo != value)
                {
                    this.ValidateProperty("Periodo", value);
                    this.RaiseDataMemberChanging("Periodo");
                    this._Periodo = value;
                    this.RaiseDataMemberChanged("Periodo");
                }
            }
        }

        /// <summary>
        /// The display name and the filter key are ID_BELTARO; this member holds that column, and
        /// it is marked ExcludedAsFilter.
        /// </summary>
        private int _PrefixoErpOrigem;
        #region AttributesDocumentation		
        /// <summary>
        /// KeyAttribute, the required attribute and IsNull[false] make this int a mandatory member
        /// of the three-part key. It is also one of the two members named in the LojasVarejo
        /// association.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_TERMINAIS.ID_BELTARO]")]		
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "PrefixoErpOrigem")]
        [XmlAttribute()]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.ID_BELTARO")] 
        [Editable(true)]
        [Display(Name = "Id Beltaro", Description = "", Order = 4, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
		#endregion
        public int PrefixoErpOrigem
        {
            get
            {
                
                // As a value type it reads 0 on a new instance, never null, so an unset key looks
                // the same as a real 0.
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Setting 0 on a new instance is a no-op, because the field already holds 0, and
                // no validation runs for it.
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Held as text of at most seven characters. Equality is by text, so "007" and "7" count as
        /// different values.
        /// </summary>
        private string _SequencialLancCaixa;
        #region AttributesDocumentation		
        /// <summary>
        /// Nullable column per IsNull[true]; the getter returns null unchanged.
        /// </summary>
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.SEQUENCIAL_LANC_CAIXA]")]		
        [BeltaroStringLength(7)]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "SequencialLancCaixa")]
        [Editable(true)]
        [Display(Name = "Sequencial Lanc Caixa", Description = "", Order = 10, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.SEQUENCIAL_LANC_CAIXA")] 
        [RoundtripOriginal()]
		#endregion
        public string SequencialLancCaixa
        {
            get
            {
                
                return this._SequencialLancCaixa;
            }
            set
            {
                if (this._SequencialLancCaixa != value)
                {
                    this.ValidateProperty("SequencialLancCaixa", value);
                    this.RaiseDataMemberChanging("SequencialLancCaixa");
                    this._SequencialLancCaixa = value;
                    this.RaiseDataMemberChanged("SequencialLancCaixa");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so values run from 0 to 255 with null as a separate state. Precision 3 in
        /// the metadata matches that three-digit range.
        /// </summary>
        private byte? _Status;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.STATUS]")]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "Status")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.STATUS")] 
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 11, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
		#endregion
        public byte? Status
        {
            get
            {
                
                return this._Status;
            }
            set
            {
                // Lifted comparison: null to 0 is a change, because null equals no byte value.
                if (this._Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }

        /// <summary>
        /// Third key member, at most three characters; as with CodigoFilial, the getter replaces
        /// null or empty with String.Empty.
        /// </summary>
        private string _Terminal;
        #region AttributesDocumentation		
        /// <summary>
        /// Of the columns here, only this one has IsAutomaticSequency[true]. Nothing in this class
        /// produces such a value, and the setter stores whatever it is given.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.TERMINAL]")]		
        [BeltaroStringLength(3)]		
        [KeyAttribute()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= true, Name= "Terminal")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.TERMINAL")] 
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 12, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
        public string Terminal
        {
            get
            {
                // Same normalization as the store code, so the key read through the properties is
                // two non-null strings plus an int.
                if (this._Terminal.IsNullOrEmpty())
                {
                    // Written without events, like the store code, so a read can turn a null field
                    // into an empty string.
                    _Terminal = String.Empty;
                }
                return this._Terminal;
            }
            set
            {
                // Strings compare by value, as for the store code, so assigning the current
                // terminal code again does nothing.
                if (this._Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// Nullable one-character code, returned as stored, null included.
        /// </summary>
        private string _TipoTerminal;
        #region AttributesDocumentation		
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.TIPO_TERMINAL]")]		
        [BeltaroStringLength(1)]		
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "TipoTerminal")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TERMINAIS.TIPO_TERMINAL")] 
        [Editable(true)]
        [Display(Name = "Tipo Terminal", Description = "", Order = 14, GroupName = "", AutoGenerateField = true, ResourceType = null)] 
        [RoundtripOriginal()]
		#endregion
        public string TipoTerminal
        {
            get
            {
                
                return this._TipoTerminal;
            }
            set
            {
                if (this._TipoTerminal != value)
                {
                    this.ValidateProperty("TipoTerminal", value);
                    this.RaiseDataMemberChanging("TipoTerminal");
                    this._TipoTerminal = value;
                    this.RaiseDataMemberChanged("TipoTerminal");
                }
            }
        }

        /// <summary>
        /// Reference to the parent store row. Setting it does not copy PrefixoErpOrigem or
        /// CodigoFilial, and changing those does not clear it. The keys and this reference stay in
        /// step only if callers set both.
        /// </summary>
        private LojasVarejo _LojasVarejo;
        #region AttributesDocumentation		
        /// <summary>
        /// The association lists PrefixoErpOrigem,CodigoFilial on both sides in the same order,
        /// pairing them by position. IsForeignKey marks this end as the one holding the foreign
        /// key. Include lets a loaded parent travel with the entity in query results.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired= false, Name= "LojasVarejo")]
        [XmlIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [System.ComponentModel.DataAnnotations.Association("FK_LojasVarejo_LojaTerminais", "PrefixoErpOrigem,CodigoFilial", "PrefixoErpOrigem,CodigoFilial", IsForeignKey = true )]
                [XmlAttribute()]
        [Include]
        [SoapIgnore()]
		#endregion
        public LojasVarejo LojasVarejo        
        {
            get
            {
                
                return this._LojasVarejo;
            }
            
            set
            {
                // != on a class compares references unless LojasVarejo overloads the operator, so
                // another instance for the same store counts as a change.
                if (this._LojasVarejo != value)
                {   
                    this._LojasVarejo = value;
                    // Only RaisePropertyChanged fires here: no validation and no data-member
                    // changing or changed pair, unlike the column setters.
                    this.RaisePropertyChanged("LojasVarejo");
                } 
            }
        }
 
        #endregion

        /// <summary>
        /// Takes the base list of entity maps and finds or creates the entry for the LOJA_TERMINAIS
        /// set. It then appends one column map per scalar property to that entry and returns the
        /// base's list with the entry in it.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadatamaps = base.CreateMetaDataMaps();
            // Matching is on the qualified set name string; if several entries share it, only the
            // first gets the property maps.
            EdmEntityMetaData metadatamap = metadatamaps.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_TERMINAIS").FirstOrDefault();
            // Null means the base supplied no entry for this set, so one is built here.
            if (metadatamap == null)
            {
                // CheckExistence is set to true only on an entry created here; an entry that came
                // from the base keeps its own setting.
                metadatamap = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS), QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", CheckExistence = true };
                // Added to the base's own list instance, which is the list this method returns.
                metadatamaps.Add(metadatamap);
            }

            // Source names the property on this class and Target names the column. Each call
            // appends these maps without looking for an existing entry with the same Source, so
            // entries already present stay and these are added after them.
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            // The three IsKey maps (ID_BELTARO, TERMINAL, CODIGO_FILIAL) form the composite key
            // and must match the PrimaryKeys of the publication view attribute; changing one side
            // alone breaks the lookup of existing rows.
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            // From here on every entry is a plain column with IsKey and IsFK false. None of the 14
            // entries is marked as a foreign key, and LojasVarejo has no entry.
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LeitorCartao", Target = "LEITOR_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LeitorCheque", Target = "LEITOR_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoTerminal", Target = "TIPO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ImpressaoTiket", Target = "IMPRESSAO_TIKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ImpressoraCheque", Target = "IMPRESSORA_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ImpressoraFiscal", Target = "IMPRESSORA_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataUltimoStatus", Target = "DATA_ULTIMO_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequencialLancCaixa", Target = "SEQUENCIAL_LANC_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            // The 14 entries cover each scalar property once. A new column needs an entry here and
            // a new Bind in OnSearchingReplacement, because both lists are written out by hand.
            metadatamap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_TERMINAIS", RelationPropertyName = "LOJA_TERMINAIS" });
            return metadatamaps;
        }
        
        /// <summary>
        /// Filtra LOJA_TERMINAIS pela consulta dinâmica e projeta cada linha em LojaTerminais.
        /// </summary>
        /// <param name="dynQuery">The dyn query.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="entitySearchList">The entity search list.</param>
        /// <returns>IQueryable{LojaTerminais}.</returns>
        public static IQueryable<LojaTerminais> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, System.Collections.Generic.List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery is applied as a string predicate, with the parameters copied to an array.
            // An empty list applies it with no parameters; a null list throws
            // NullReferenceException before any query is built.
            var dynObj = context.LOJA_TERMINAIS.Where(dynQuery, parameters.ToArray());
            // Set inside the block that follows; the block only limits the scope of the temporary
            // expression variables.
            IQueryable<LojaTerminais> result;
            {
                // The single lambda parameter, typed as the EDM row; every Property access in the
                // initializer below reads from it.
                var __temp30 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS), "entity0");
                // No constructor arguments, so the initializer uses the parameterless constructor.
                var __init38 = new System.Linq.Expressions.Expression[] { };
                // Builds the equivalent of new LojaTerminais { CodigoFilial =
                // entity0.CODIGO_FILIAL, ... } for all 14 scalar properties. Each Bind pairs a
                // setter found by name with a getter on the row. GetMethod returns null for a name
                // that no longer exists, and Bind or Property then throw ArgumentNullException
                // when this method runs. A rename on either side therefore fails at run time, not
                // at compile time.
                var __temp31 = System.Linq.Expressions.Expression.MemberInit(
                    System.Linq.Expressions.Expression.New(typeof(LojaTerminais).GetConstructor(new Type[] { })
                    ,__init38)
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_CodigoFilial",new Type[] { typeof(string)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_CODIGO_FILIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_DataParaTransferencia",new Type[] { typeof(DateTime?)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_DataUltimoStatus",new Type[] { typeof(DateTime?)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_DATA_ULTIMO_STATUS", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_ImpressaoTiket",new Type[] { typeof(bool)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_IMPRESSAO_TIKET", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_ImpressoraCheque",new Type[] { typeof(bool)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_IMPRESSORA_CHEQUE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_ImpressoraFiscal",new Type[] { typeof(bool)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_IMPRESSORA_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_LeitorCartao",new Type[] { typeof(bool)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_LEITOR_CARTAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_LeitorCheque",new Type[] { typeof(bool)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_LEITOR_CHEQUE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_Periodo",new Type[] { typeof(string)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_PERIODO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_PrefixoErpOrigem",new Type[] { typeof(int)}), 
                    System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_ID_BELTARO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)), typeof(System.Int32)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_SequencialLancCaixa",new Type[] { typeof(string)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_SEQUENCIAL_LANC_CAIXA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_Status",new Type[] { typeof(Nullable<byte>)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_STATUS", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_Terminal",new Type[] { typeof(string)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_TERMINAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                    ,System.Linq.Expressions.Expression.Bind(typeof(LojaTerminais).GetMethod("set_TipoTerminal",new Type[] { typeof(string)}), 
                    System.Linq.Expressions.Expression.Property( __temp30, typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS).GetMethod("get_TIPO_TERMINAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null, new Type[] { }, null)))
                );
                // Wraps the initializer as Func<LOJA_TERMINAIS, LojaTerminais>. Only the
                // PrefixoErpOrigem binding goes through Convert to Int32, which gives that
                // expression the int type Bind needs for its setter.
                var __temp32 = System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS, LojaTerminais>>(__temp31, new System.Linq.Expressions.ParameterExpression[] {__temp30});
                // Queryable.Select composes the projection onto the filtered set without running
                // anything. The filter and projection run only when the result is enumerated, and
                // the query provider decides how the member bindings are carried out.
                var __temp33 = System.Linq.Queryable.Select<Beltaro.Omni.Stage.ERP.EDM.LOJA_TERMINAIS, LojaTerminais>(
                    dynObj, 
                     __temp32);
                result = __temp33;
            }

            // One LojaTerminais per row that passes dynQuery. LojasVarejo is not bound, so
            // projected instances leave it at its default of null.
            return result;
        }


        /// <summary>
        /// Empty body; adding an instance runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty body; nothing is checked or cleaned up here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Excluded from XML and data-contract serialization, and the getter always returns null,
        /// so callers get no business context from this entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get{ return null;}
        }

        #region Campos StateRule
        
        /// <summary>
        /// One VisualStateRule per scalar property follows. All are excluded from XML and
        /// data-contract serialization, so rules set on an instance are not carried with its data.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                // Compares references unless VisualStateRule overloads the operator. Assigning the
                // same rule instance again raises nothing, while a different instance with equal
                // content still counts as a change.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    // Only RaisePropertyChanged fires, with no validation or data-member events,
                    // so a rule change is not reported as a change to the entity's data.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia, with the same reference-guarded setter as the rule
        /// above.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule DataParaTransferenciaStateRule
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
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataUltimoStatus; it is independent of StatusStateRule, and setting one leaves
        /// the other unchanged.
        /// </summary>
        private VisualStateRule _DataUltimoStatusStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule DataUltimoStatusStateRule
        {
            get
            {
                return this._DataUltimoStatusStateRule;
            }
            set
            {
                if (this._DataUltimoStatusStateRule != value)
                {
                    this._DataUltimoStatusStateRule = value;
                    this.RaisePropertyChanged("DataUltimoStatusStateRule");
                }
            }
        }

        /// <summary>
        /// Rules for the required flags start here; each is tied to its bool property only by name.
        /// </summary>
        private VisualStateRule _ImpressaoTiketStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule ImpressaoTiketStateRule
        {
            get
            {
                return this._ImpressaoTiketStateRule;
            }
            set
            {
                if (this._ImpressaoTiketStateRule != value)
                {
                    this._ImpressaoTiketStateRule = value;
                    this.RaisePropertyChanged("ImpressaoTiketStateRule");
                }
            }
        }

        private VisualStateRule _ImpressoraChequeStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule ImpressoraChequeStateRule
        {
            get
            {
                return this._ImpressoraChequeStateRule;
            }
            set
            {
                if (this._ImpressoraChequeStateRule != value)
                {
                    this._ImpressoraChequeStateRule = value;
                    this.RaisePropertyChanged("ImpressoraChequeStateRule");
                }
            }
        }

        private VisualStateRule _ImpressoraFiscalStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule ImpressoraFiscalStateRule
        {
            get
            {
                return this._ImpressoraFiscalStateRule;
            }
            set
            {
                if (this._ImpressoraFiscalStateRule != value)
                {
                    this._ImpressoraFiscalStateRule = value;
                    this.RaisePropertyChanged("ImpressoraFiscalStateRule");
                }
            }
        }

        private VisualStateRule _LeitorCartaoStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule LeitorCartaoStateRule
        {
            get
            {
                return this._LeitorCartaoStateRule;
            }
            set
            {
                if (this._LeitorCartaoStateRule != value)
                {
                    this._LeitorCartaoStateRule = value;
                    this.RaisePropertyChanged("LeitorCartaoStateRule");
                }
            }
        }

        private VisualStateRule _LeitorChequeStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule LeitorChequeStateRule
        {
            get
            {
                return this._LeitorChequeStateRule;
            }
            set
            {
                if (this._LeitorChequeStateRule != value)
                {
                    this._LeitorChequeStateRule = value;
                    this.RaisePropertyChanged("LeitorChequeStateRule");
                }
            }
        }

        private VisualStateRule _PeriodoStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule PeriodoStateRule
        {
            get
            {
                return this._PeriodoStateRule;
            }
            set
            {
                if (this._PeriodoStateRule != value)
                {
                    this._PeriodoStateRule = value;
                    this.RaisePropertyChanged("PeriodoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the int key member. Nothing links it to PrefixoErpOrigem except the name, and
        /// setting it does not alter the key.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigemStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if (this._PrefixoErpOrigemStateRule != value)
                {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        private VisualStateRule _SequencialLancCaixaStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule SequencialLancCaixaStateRule
        {
            get
            {
                return this._SequencialLancCaixaStateRule;
            }
            set
            {
                if (this._SequencialLancCaixaStateRule != value)
                {
                    this._SequencialLancCaixaStateRule = value;
                    this.RaisePropertyChanged("SequencialLancCaixaStateRule");
                }
            }
        }

        private VisualStateRule _StatusStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule StatusStateRule
        {
            get
            {
                return this._StatusStateRule;
            }
            set
            {
                if (this._StatusStateRule != value)
                {
                    this._StatusStateRule = value;
                    this.RaisePropertyChanged("StatusStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Terminal key; it carries no data and does not affect how the Terminal
        /// getter normalizes the key.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return this._TerminalStateRule;
            }
            set
            {
                if (this._TerminalStateRule != value)
                {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Last rule, for TipoTerminal; the 14 rules match the 14 scalar properties, with none for
        /// LojasVarejo.
        /// </summary>
        private VisualStateRule _TipoTerminalStateRule;
        #region AttributesDocumentation		
        [XmlIgnore()]
        [IgnoreDataMember]
		#endregion
        public VisualStateRule TipoTerminalStateRule
        {
            get
            {
                return this._TipoTerminalStateRule;
            }
            set
            {
                if (this._TipoTerminalStateRule != value)
                {
                    this._TipoTerminalStateRule = value;
                    this.RaisePropertyChanged("TipoTerminalStateRule");
                }
            }
        }
        #endregion
                    
    }
}
