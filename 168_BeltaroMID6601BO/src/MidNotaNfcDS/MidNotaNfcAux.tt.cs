/// <summary>
/// Classe responsável por manipular a tabela MID_NOTA_NFC do modelo.
/// </summary>
namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaNfcAux")]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfcAux,MidNotaNfcAux.MidNotaNfcLog,MidNotaNfcAux.MidNotaNfcEvento,MidNotaNfcAux.MidNotaLote];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[:IdNota];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class MidNotaNfcAux : Beltaro.Data.Entity
	{
        #region Primitive Properties
		private string _ArquivoRecebido;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.ARQUIVO_RECEBIDO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ArquivoRecebido", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Arquivo Recebido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ArquivoRecebido
        {
            get{
                    return _ArquivoRecebido;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ArquivoRecebido != value)
                {
                    // Every setter in this class follows the same four steps in this order:
                    // validate the incoming value, announce the change, store it, then announce
                    // that it is done. Validation runs while the field still holds the old value.
                    // If ValidateProperty throws, _ArquivoRecebido keeps its previous content and
                    // neither change notification fires. The != guard above uses string value
                    // equality, so assigning a string equal to the one already stored skips all
                    // four steps.
                    this.ValidateProperty("ArquivoRecebido", value);
                    // RaiseDataMemberChanging has to come before the assignment and
                    // RaiseDataMemberChanged after it. If the store moved above the first call,
                    // listeners of the changing notification would already see the new text in
                    // place of the old one.
                    this.RaiseDataMemberChanging("ArquivoRecebido");
                    _ArquivoRecebido = value;
                    this.RaiseDataMemberChanged("ArquivoRecebido");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ChaveAcessoMid. BeltaroStringLength(100) and the Precision[100:0]
		/// entry in FunctionalPoint both state 100 characters as the limit. The field starts null,
		/// like every string field here, until something assigns it.
		/// </summary>
		private string _ChaveAcessoMid;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_MID]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ChaveAcessoMid", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Chave Acesso MID", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string ChaveAcessoMid
        {
            get{
                    return _ChaveAcessoMid;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ChaveAcessoMid != value)
                {
                    // The candidate key goes to ValidateProperty before the field is touched. A
                    // 101-character key is therefore checked against the 100-character attribute
                    // while the old key is still stored, and any rejection leaves that old key in
                    // place.
                    this.ValidateProperty("ChaveAcessoMid", value);
                    this.RaiseDataMemberChanging("ChaveAcessoMid");
                    _ChaveAcessoMid = value;
                    this.RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ChaveAcessoRecebida. It has the same 100-character limit and required
		/// marking as ChaveAcessoMid. It is a separate field, and no code in this class copies one
		/// key into the other.
		/// </summary>
		private string _ChaveAcessoRecebida;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ChaveAcessoRecebida", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Chave Acesso Recebida", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string ChaveAcessoRecebida
        {
            get{
                    return _ChaveAcessoRecebida;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ChaveAcessoRecebida != value)
                {
                    // The guard above compares strings ordinally through !=, so "ABC" replacing
                    // "abc" counts as a change and runs validation and both notifications.
                    this.ValidateProperty("ChaveAcessoRecebida", value);
                    this.RaiseDataMemberChanging("ChaveAcessoRecebida");
                    _ChaveAcessoRecebida = value;
                    this.RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }
        
		/// <summary>
		/// Backing store for CnpjCpf, limited to 20 characters. FunctionalPoint marks it
		/// IsEditable[false] while the Editable attribute says true. The setter makes no such
		/// distinction and accepts any assignment from code. Its FilterDataKey path points into
		/// CADASTRO_EMISSOR.CADASTRO rather than a column of MID_NOTA_NFC itself.
		/// </summary>
		private string _CnpjCpf;
		[Beltaro.Tools.BeltaroStringLength(20)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="CnpjCpf", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cnpj/Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string CnpjCpf
        {
            get{
                    return _CnpjCpf;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_CnpjCpf != value)
                {
                    // Validation sees the new value before the store, so a 21-character string
                    // reaches the length rule while _CnpjCpf still holds the previous text.
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    _CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        
		/// <summary>
		/// Backing store for CodigoPfj, at most 18 characters. The metadata names IdCadastro as its
		/// ConnectedField. Nothing in this class copies one into the other, so setting CodigoPfj
		/// leaves IdCadastro unchanged, and setting IdCadastro leaves CodigoPfj unchanged.
		/// </summary>
		private string _CodigoPfj;
		[Beltaro.Tools.BeltaroStringLength(18)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="CodigoPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Codigo Pfj", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string CodigoPfj
        {
            get{
                    return _CodigoPfj;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_CodigoPfj != value)
                {
                    // Same validate, announce, store, announce order as the other setters.
                    // Assigning null over a non-null code counts as a change and is passed to
                    // ValidateProperty as null.
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    _CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        
		/// <summary>
		/// Backing store for CodStatus, capped at 10 characters by both the length attribute and
		/// Precision[10:0]. DescrStatus lists this property as its ConnectedField. Neither setter
		/// updates the other, so code that changes the status code must set the description itself
		/// if both are to agree.
		/// </summary>
		private string _CodStatus;
		[Beltaro.Tools.BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.COD_STATUS]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="CodStatus", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Status Sefaz", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string CodStatus
        {
            get{
                    return _CodStatus;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_CodStatus != value)
                {
                    // The guard skips reassigning an equal code. Setting CodStatus to its current
                    // value therefore raises no notification and runs no validation.
                    this.ValidateProperty("CodStatus", value);
                    this.RaiseDataMemberChanging("CodStatus");
                    _CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        
		/// <summary>
		/// This is nullable although it is marked required. Whether null is accepted is up to
		/// BeltaroRequired, not the type.
		/// </summary>
		private Nullable<System.DateTime> _ConsultaExterna;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CONSULTA_EXTERNA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ConsultaExterna", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora Consulta Externa", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> ConsultaExterna
        {
            // Returns the stored nullable value as is. An entity that was never assigned a
            // consultation time reads null here.
            get{
                    return _ConsultaExterna;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ConsultaExterna != value)
                {
                    // The nullable comparison in the guard is lifted. Null against null counts as
                    // equal and skips this block, and null against any date counts as different.
                    // Two dates with the same ticks but a different DateTime.Kind compare equal,
                    // so such an assignment is ignored without notification.
                    this.ValidateProperty("ConsultaExterna", value);
                    this.RaiseDataMemberChanging("ConsultaExterna");
                    _ConsultaExterna = value;
                    this.RaiseDataMemberChanged("ConsultaExterna");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraAutorizacao. It is nullable, so null means no time is stored.
		/// The metadata display format dd/MM/yyyy HH:mm:ss shows whole seconds. Any fraction of a
		/// second kept in the DateTime is not shown, but still counts in the equality guard of the
		/// setter.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraAutorizacao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_AUTORIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraAutorizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraAutorizacao
        {
            get{
                    return _DataHoraAutorizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraAutorizacao != value)
                {
                    // Because the guard compares full ticks, 10:00:00.000 replaced by 10:00:00.500
                    // is a change and runs validation and both notifications, even though both
                    // display the same under the metadata format.
                    this.ValidateProperty("DataHoraAutorizacao", value);
                    this.RaiseDataMemberChanging("DataHoraAutorizacao");
                    _DataHoraAutorizacao = value;
                    this.RaiseDataMemberChanged("DataHoraAutorizacao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraCancelamento. It is nullable like the other event timestamps
		/// in this class. It is independent of IndicaCancelada and ProtocoloCancelamento: setting
		/// one of them does not set the others.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraCancelamento;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_CANCELAMENTO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraCancelamento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraCancelamento
        {
            get{
                    return _DataHoraCancelamento;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraCancelamento != value)
                {
                    // Clearing the time by assigning null when a date is stored counts as a change
                    // and goes through validation with a null value.
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraContingencia. It is nullable and has the same display format
		/// as the other timestamps. JustificativaContingencia is stored separately and is not
		/// derived from it.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraContingencia;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_CONTINGENCIA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraContingencia", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraContingencia
        {
            get{
                    return _DataHoraContingencia;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraContingencia != value)
                {
                    // As in every nullable timestamp setter here, null replacing null is skipped
                    // entirely, so repeated clears produce no notifications.
                    this.ValidateProperty("DataHoraContingencia", value);
                    this.RaiseDataMemberChanging("DataHoraContingencia");
                    _DataHoraContingencia = value;
                    this.RaiseDataMemberChanged("DataHoraContingencia");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraDenegada. It is nullable, with null meaning no date recorded,
		/// and it sits alongside ProtocoloDenegada as an independent field.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraDenegada;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_DENEGADA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraDenegada", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraDenegada
        {
            get{
                    return _DataHoraDenegada;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraDenegada != value)
                {
                    // Validation runs on the new nullable value before the field changes. A
                    // rejected date therefore leaves the previous one in _DataHoraDenegada.
                    this.ValidateProperty("DataHoraDenegada", value);
                    this.RaiseDataMemberChanging("DataHoraDenegada");
                    _DataHoraDenegada = value;
                    this.RaiseDataMemberChanged("DataHoraDenegada");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraInutilizacao. It is nullable, and it is set independently of
		/// ProtocoloInutilizacao, JustificativaInutilizacao and LxStatusNotaInutilizacao.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraInutilizacao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_INUTILIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraInutilizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraInutilizacao
        {
            get{
                    return _DataHoraInutilizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraInutilizacao != value)
                {
                    // The changing notification fires with the old date still stored, and the
                    // changed notification fires after the assignment. Listeners can compare the
                    // two states across that pair.
                    this.ValidateProperty("DataHoraInutilizacao", value);
                    this.RaiseDataMemberChanging("DataHoraInutilizacao");
                    _DataHoraInutilizacao = value;
                    this.RaiseDataMemberChanged("DataHoraInutilizacao");
                }
            }
        }
        
		/// <summary>
		/// Unlike the nullable timestamps around it, this is a plain DateTime. An entity never
		/// assigned a reception time holds DateTime.MinValue, 01/01/0001 00:00:00, rather than
		/// null. There is no null state to mark the value as missing.
		/// </summary>
		private System.DateTime _DataHoraRecepcao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_RECEPCAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraRecepcao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data/Hora Recepção", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.DateTime DataHoraRecepcao
        {
            get{
                    return _DataHoraRecepcao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraRecepcao != value)
                {
                    // The guard compares ticks only. Assigning a time with the same ticks but
                    // another DateTime.Kind is treated as no change and leaves the stored Kind as
                    // it was.
                    this.ValidateProperty("DataHoraRecepcao", value);
                    this.RaiseDataMemberChanging("DataHoraRecepcao");
                    _DataHoraRecepcao = value;
                    this.RaiseDataMemberChanged("DataHoraRecepcao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DataHoraRetorno. It is nullable and formatted like the other
		/// timestamps. Its Display attribute gives Order -1, as several other fields here also do.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraRetorno;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DATA_HORA_RETORNO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DataHoraRetorno", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data Hora Retorno", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataHoraRetorno
        {
            get{
                    return _DataHoraRetorno;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DataHoraRetorno != value)
                {
                    // Same guarded sequence as the other nullable timestamps: lifted comparison,
                    // then validation, then the notification pair around the store.
                    this.ValidateProperty("DataHoraRetorno", value);
                    this.RaiseDataMemberChanging("DataHoraRetorno");
                    _DataHoraRetorno = value;
                    this.RaiseDataMemberChanged("DataHoraRetorno");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DescGrupoEconomico, at most 60 characters. FunctionalPoint marks it
		/// IsEditable[false], and Display sets AutoGenerateField=false, so generated layouts omit
		/// it. Its filter key points into TBC_GRUPO_ECONOMICO rather than a column of MID_NOTA_NFC.
		/// Nothing in this class fills it from IdGpecon.
		/// </summary>
		private string _DescGrupoEconomico;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Desc Grupo Economico", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public string DescGrupoEconomico
        {
            get{
                    return _DescGrupoEconomico;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DescGrupoEconomico != value)
                {
                    // Even though the field is flagged non-editable in the metadata, assignments
                    // from code still pass through validation and raise both notifications here.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
		/// <summary>
		/// Backing store for DescrStatus, up to 250 characters. Its metadata names CodStatus as the
		/// connected field. The two values are stored and validated separately.
		/// </summary>
		private string _DescrStatus;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatus];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DESCR_STATUS]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DescrStatus", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Descr Status", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescrStatus
        {
            get{
                    return _DescrStatus;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_DescrStatus != value)
                {
                    // Validation receives the full candidate text. A 251-character description is
                    // checked against the 250 limit before the field is overwritten.
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    _DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        
		/// <summary>
		/// Backing store for IdCadastro. As an int it reads 0 on a fresh entity until assigned, so
		/// the required rule receives 0 rather than null for an unset emitter.
		/// </summary>
		private int _IdCadastro;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Emissor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdCadastro
        {
            get{
                    return _IdCadastro;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_IdCadastro != value)
                {
                    // Integer comparison in the guard means assigning the same id twice triggers
                    // validation and notifications only the first time.
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        
		/// <summary>
		/// Backing store for IdGpecon. It is an int that starts at 0, like IdCadastro.
		/// DescGrupoEconomico is kept in a separate field that this class never derives from this
		/// id.
		/// </summary>
		private int _IdGpecon;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdGpecon
        {
            get{
                    return _IdGpecon;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_IdGpecon != value)
                {
                    // Same validate, announce, store, announce sequence as every primitive setter
                    // in the class.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
		/// <summary>
		/// Backing store for the entity key marked with the Key attribute. FillDetails and
		/// AdjustHierarchyForSaving pick children by comparing their IdNota with this value, so a
		/// child carrying any other number is not collected. OnAfterAdd overwrites it with a random
		/// non-negative number, and TemporaryIdNota may hold a copy taken earlier.
		/// </summary>
		private int _IdNota;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Nota", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Key()]
        public int IdNota
        {
            get{
                    return _IdNota;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_IdNota != value)
                {
                    // Changing the key runs validation and the notifications like any other field.
                    // Children already in the three lists keep their own IdNota values, and
                    // nothing here renumbers them to follow the new key.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
		/// <summary>
		/// Backing store for IndicaCancelada. As a bool it starts false, so an entity never
		/// assigned reads as not cancelled rather than unknown.
		/// </summary>
		private bool _IndicaCancelada;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.INDICA_CANCELADA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndicaCancelada", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indica Cancelada", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool IndicaCancelada
        {
            get{
                    return _IndicaCancelada;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_IndicaCancelada != value)
                {
                    // The guard means only a real flip from false to true, or back, runs
                    // validation and raises the notifications.
                    this.ValidateProperty("IndicaCancelada", value);
                    this.RaiseDataMemberChanging("IndicaCancelada");
                    _IndicaCancelada = value;
                    this.RaiseDataMemberChanged("IndicaCancelada");
                }
            }
        }
        
		/// <summary>
		/// Backing store for JustificativaContingencia, limited to 50 characters by both the length
		/// attribute and Precision[50:0].
		/// </summary>
		private string _JustificativaContingencia;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="JustificativaContingencia", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Justificativa Contingência", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string JustificativaContingencia
        {
            get{
                    return _JustificativaContingencia;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_JustificativaContingencia != value)
                {
                    // A justification longer than 50 characters reaches ValidateProperty while the
                    // previous justification is still stored.
                    this.ValidateProperty("JustificativaContingencia", value);
                    this.RaiseDataMemberChanging("JustificativaContingencia");
                    _JustificativaContingencia = value;
                    this.RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }
        
		/// <summary>
		/// This is the only primitive field in the class with no BeltaroRequired or
		/// BeltaroStringLength attribute, IsNull[true] in its metadata and a DataMember without
		/// IsRequired. Null is therefore an expected value here. The metadata also marks it
		/// IsEditable[false] and ExcludedAsFilter[true], with an empty FilterDataKey.
		/// </summary>
		private string _JustificativaInutilizacao;
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(Name="JustificativaInutilizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Justificativa", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string JustificativaInutilizacao
        {
            get{
                    return _JustificativaInutilizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_JustificativaInutilizacao != value)
                {
                    // Validation still runs even though no required or length attribute is
                    // attached. What it checks then depends only on ValidateProperty and the
                    // remaining attributes.
                    this.ValidateProperty("JustificativaInutilizacao", value);
                    this.RaiseDataMemberChanging("JustificativaInutilizacao");
					_JustificativaInutilizacao = value;
                    this.RaiseDataMemberChanged("JustificativaInutilizacao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for LxModeloNF, at most two characters, with allowed values listed by the
		/// dmvLxModeloNF domain that GetLxModeloNFValues returns. Its BeltaroRequired sets
		/// ForceAlways = true, as do the other three Lx fields, and none of the remaining required
		/// fields do.
		/// </summary>
		private string _LxModeloNF;
		[Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxModeloNF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.MNOTA.LX_MODELO_NF]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxModeloNF", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Modelo de NF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string LxModeloNF
        {
            get{
                    return _LxModeloNF;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_LxModeloNF != value)
                {
                    // The setter does not check the value against the dmvLxModeloNF list itself.
                    // Any two-character string reaches ValidateProperty, and only the attributes
                    // decide whether it passes.
                    this.ValidateProperty("LxModeloNF", value);
                    this.RaiseDataMemberChanging("LxModeloNF");
                    _LxModeloNF = value;
                    this.RaiseDataMemberChanged("LxModeloNF");
                }
            }
        }
        
		/// <summary>
		/// Backing store for LxStatusNota. As a byte it holds 0 to 255. Code assigning an int needs
		/// an explicit cast, which wraps in an unchecked context, so 300 becomes 44. Allowed values
		/// come from the dmvLxStatusNota domain.
		/// </summary>
		private byte _LxStatusNota;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxStatusNota", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Status Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxStatusNota
        {
            get{
                    return _LxStatusNota;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_LxStatusNota != value)
                {
                    // Byte comparison in the guard: re-setting the same status code raises
                    // nothing, while any different code from 0 to 255 goes through validation
                    // first.
                    this.ValidateProperty("LxStatusNota", value);
                    this.RaiseDataMemberChanging("LxStatusNota");
                    _LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        
		/// <summary>
		/// Backing store for LxTipoAutorizacao. It is a byte limited to 0 to 255, with allowed
		/// values from dmvLxTipoAutorizacao and a required rule set with ForceAlways = true.
		/// </summary>
		private byte _LxTipoAutorizacao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoAutorizacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.LX_TIPO_AUTORIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxTipoAutorizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Tipo Autorização", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxTipoAutorizacao
        {
            get{
                    return _LxTipoAutorizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_LxTipoAutorizacao != value)
                {
                    // Same ordered sequence as the other byte fields. A fresh entity holds 0 here
                    // until something assigns a different value.
                    this.ValidateProperty("LxTipoAutorizacao", value);
                    this.RaiseDataMemberChanging("LxTipoAutorizacao");
                    _LxTipoAutorizacao = value;
                    this.RaiseDataMemberChanged("LxTipoAutorizacao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NfEmailTerceiro, at most 1000 characters. It is a single string, so
		/// several addresses, if present, share that one limit.
		/// </summary>
		private string _NfEmailTerceiro;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(1000)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_EMAIL_TERCEIRO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NfEmailTerceiro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Email Consumidor", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NfEmailTerceiro
        {
            get{
                    return _NfEmailTerceiro;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NfEmailTerceiro != value)
                {
                    // Validation runs on the whole string before the store. A rejected value
                    // leaves the previous addresses intact.
                    this.ValidateProperty("NfEmailTerceiro", value);
                    this.RaiseDataMemberChanging("NfEmailTerceiro");
                    _NfEmailTerceiro = value;
                    this.RaiseDataMemberChanged("NfEmailTerceiro");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NfEmissao. It is a plain DateTime, not nullable, so an unassigned
		/// entity holds DateTime.MinValue here, in the same way as DataHoraRecepcao.
		/// </summary>
		private System.DateTime _NfEmissao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_EMISSAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NfEmissao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Emissão", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.DateTime NfEmissao
        {
            get{
                    return _NfEmissao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NfEmissao != value)
                {
                    // As with DataHoraRecepcao, the guard compares ticks only. A value differing
                    // from the stored one only in DateTime.Kind is ignored.
                    this.ValidateProperty("NfEmissao", value);
                    this.RaiseDataMemberChanging("NfEmissao");
                    _NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NfNumero, a long holding up to 9,223,372,036,854,775,807. It is
		/// displayed as the initial number, while NfNumeroFinal is displayed as the final one. The
		/// class stores the two independently and relates them nowhere.
		/// </summary>
		private long _NfNumero;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_NUMERO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Nr. Nota Inicial", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public long NfNumero
        {
            get{
                    return _NfNumero;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NfNumero != value)
                {
                    // Only a different number passes the guard. Assigning 1000 when 1000 is stored
                    // raises no notification.
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NfNumeroFinal, a nullable long. Null means no final number is stored,
		/// which differs from 0. The guard uses lifted comparison, so null against 0 counts as a
		/// change.
		/// </summary>
		private Nullable<long> _NfNumeroFinal;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_NUMERO_FINAL]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NfNumeroFinal", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Nr. Nota Final", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<long> NfNumeroFinal
        {
            get{
                    return _NfNumeroFinal;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NfNumeroFinal != value)
                {
                    // Validation receives the nullable value as is, so clearing the final number
                    // sends null to ValidateProperty.
                    this.ValidateProperty("NfNumeroFinal", value);
                    this.RaiseDataMemberChanging("NfNumeroFinal");
                    _NfNumeroFinal = value;
                    this.RaiseDataMemberChanged("NfNumeroFinal");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NfSerie, limited to six characters by both the length attribute and
		/// Precision[6:0].
		/// </summary>
		private string _NfSerie;
		[Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_SERIE]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Série Nf.", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NfSerie
        {
            get{
                    return _NfSerie;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NfSerie != value)
                {
                    // Same validate, announce, store, announce order. A seven-character series
                    // reaches the length rule before the field changes.
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    _NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }
        
		/// <summary>
		/// Backing store for NomeFantasiaApelido, at most 40 characters. It is flagged
		/// IsEditable[false] in the metadata and connected to IdCadastro, but this class never
		/// fills it from that id. Setting it from code goes through the normal setter path.
		/// </summary>
		private string _NomeFantasiaApelido;
		[Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia Apelido", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NomeFantasiaApelido
        {
            get{
                    return _NomeFantasiaApelido;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_NomeFantasiaApelido != value)
                {
                    // Validation sees the incoming name while the old one is still stored, in the
                    // same way as every other setter here.
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ProtocoloAutorizacao, at most 100 characters. It is stored
		/// independently of DataHoraAutorizacao.
		/// </summary>
		private string _ProtocoloAutorizacao;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.PROTOCOLO_AUTORIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ProtocoloAutorizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Autorização", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ProtocoloAutorizacao
        {
            get{
                    return _ProtocoloAutorizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ProtocoloAutorizacao != value)
                {
                    // Same sequence: validate, raise changing, store, raise changed. An equal
                    // protocol string skips all of it.
                    this.ValidateProperty("ProtocoloAutorizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloAutorizacao");
                    _ProtocoloAutorizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ProtocoloCancelamento, at most 100 characters. Setting it leaves
		/// IndicaCancelada and DataHoraCancelamento unchanged.
		/// </summary>
		private string _ProtocoloCancelamento;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.PROTOCOLO_CANCELAMENTO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ProtocoloCancelamento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cancelamento", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ProtocoloCancelamento
        {
            get{
                    return _ProtocoloCancelamento;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ProtocoloCancelamento != value)
                {
                    // The old protocol is still in place when RaiseDataMemberChanging fires. The
                    // new one is stored only after that call returns.
                    this.ValidateProperty("ProtocoloCancelamento", value);
                    this.RaiseDataMemberChanging("ProtocoloCancelamento");
                    _ProtocoloCancelamento = value;
                    this.RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ProtocoloDenegada, at most 100 characters, and independent of
		/// DataHoraDenegada.
		/// </summary>
		private string _ProtocoloDenegada;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.PROTOCOLO_DENEGADA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ProtocoloDenegada", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Denegada", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ProtocoloDenegada
        {
            get{
                    return _ProtocoloDenegada;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ProtocoloDenegada != value)
                {
                    // Same guarded four-step sequence as the other protocol fields.
                    this.ValidateProperty("ProtocoloDenegada", value);
                    this.RaiseDataMemberChanging("ProtocoloDenegada");
                    _ProtocoloDenegada = value;
                    this.RaiseDataMemberChanged("ProtocoloDenegada");
                }
            }
        }
        
		/// <summary>
		/// Backing store for ProtocoloInutilizacao, at most 100 characters. It sits alongside the
		/// other inutilizacao fields without being derived from them.
		/// </summary>
		private string _ProtocoloInutilizacao;
		[Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.PROTOCOLO_INUTILIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ProtocoloInutilizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Inutilização", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ProtocoloInutilizacao
        {
            get{
                    return _ProtocoloInutilizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_ProtocoloInutilizacao != value)
                {
                    // Validation precedes the store here as everywhere else, so a rejected
                    // protocol does not replace the existing one.
                    this.ValidateProperty("ProtocoloInutilizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloInutilizacao");
                    _ProtocoloInutilizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }
        
		/// <summary>
		/// Backing store for Qrcode, the longest string here at 2000 characters. Its metadata uses
		/// EditBox rather than TextBox as the object class.
		/// </summary>
		private string _Qrcode;
		[Beltaro.Tools.BeltaroStringLength(2000)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.QRCODE]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="Qrcode", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qrcode", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Qrcode
        {
            get{
                    return _Qrcode;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_Qrcode != value)
                {
                    // Validation receives the whole candidate string. At up to 2000 characters,
                    // the != guard is also a full string comparison on each assignment.
                    this.ValidateProperty("Qrcode", value);
                    this.RaiseDataMemberChanging("Qrcode");
                    _Qrcode = value;
                    this.RaiseDataMemberChanged("Qrcode");
                }
            }
        }
        
		/// <summary>
		/// Backing store for LxStatusNotaInutilizacao. It shares the dmvLxStatusNota domain and the
		/// MID_NOTA_NFC.LX_STATUS_NOTA filter key with LxStatusNota, but it is a separate field.
		/// Setting one leaves the other unchanged.
		/// </summary>
		private byte _LxStatusNotaInutilizacao;
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxStatusNotaInutilizacao", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Status Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxStatusNotaInutilizacao
        {
            get{
                    return _LxStatusNotaInutilizacao;
                }
            set
            {
				// Tipo Mask Sem Mask
                if (_LxStatusNotaInutilizacao != value)
                {
                    // Same byte handling as LxStatusNota: values 0 to 255, and only a different
                    // value triggers validation and the notifications.
                    this.ValidateProperty("LxStatusNotaInutilizacao", value);
                    this.RaiseDataMemberChanging("LxStatusNotaInutilizacao");
                    _LxStatusNotaInutilizacao = value;
                    this.RaiseDataMemberChanged("LxStatusNotaInutilizacao");
                }
            }
        }
        #endregion
        #region Temporary Primitive Properties
        /// <summary>
        /// Separate holder for the key, serialized under the data member name
        /// EntityKeyLocalRelation rather than its own name. It is XML-serialized as an attribute
        /// and is not generated in layouts, since Display has AutoGenerateField=false.
        /// </summary>
        private int _TemporaryIdNota;
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 11, AutoGenerateField=false, GroupName ="", ResourceType = null)]
        [System.Runtime.Serialization.DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int TemporaryIdNota
        {
            get
            {
                // IsNullOrEmpty is an extension from Beltaro.Tools applied to an int. When it
                // reports the stored value as empty, the getter copies the current IdNota into the
                // field and keeps that copy. Reading this property can therefore change its own
                // stored state.
                if ((_TemporaryIdNota.IsNullOrEmpty()))
                {
                    // The copy is taken at the moment of reading. Once a value the extension does
                    // not report as empty is stored, later changes to IdNota are not reflected
                    // here.
                    _TemporaryIdNota = this._IdNota;
                }
                return _TemporaryIdNota;
            }
            set
            {
                // Unlike the primitive properties, this setter runs no validation and raises no
                // notification. A new value is stored silently, and only when it differs.
                if (_TemporaryIdNota != value)
                {
                    _TemporaryIdNota = value;
                }
            }
        }
        #endregion
        #region Navigation Properties
        
		/// <summary>
		/// Holds the MidNotaLote children of this note, linked by IdNota on both sides of the
		/// association. The field stays null until the getter or setter first touches it.
		/// </summary>
		private System.Collections.Generic.IEnumerable<MidNotaLote> _MidNotaLoteList;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.Association("FK_MidNotaNfcAux_MidNotaLote", "IdNota", "IdNota", IsForeignKey = false)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Runtime.Serialization.DataMember(Name="MidNotaLoteList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<MidNotaLote> MidNotaLoteList
        {
            get
            {
                // The getter never returns null. On first read it creates an empty List, so
                // callers can enumerate or call Count() without a null check, as
                // AdjustHierarchyForSaving does.
                if ((_MidNotaLoteList == null))
                {
                    _MidNotaLoteList = new System.Collections.Generic.List<MidNotaLote>();
                }
                return _MidNotaLoteList;
            }
            set
            {
                // Reference comparison: assigning a different collection object with the same
                // items still counts as a change. Assigning null stores null, and the next get
                // replaces it with a fresh empty list.
                if ((_MidNotaLoteList != value))
                {
                    _MidNotaLoteList = value;
                    // This raises RaisePropertyChanged, not the DataMemberChanging and
                    // DataMemberChanged pair the primitive fields use, and no ValidateProperty
                    // call is made for the list.
                    this.RaisePropertyChanged("MidNotaLoteList");
                }
            }
        }
        
        /// <summary>
        /// Holds the MidNotaNfcEvento children, associated through IdNota and marked as a
        /// composition that is included when the entity is sent.
        /// </summary>
        private System.Collections.Generic.IEnumerable<MidNotaNfcEvento> _MidNotaNfcEventoList;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.Association("FK_MidNotaNfcAux_MidNotaNfcEvento", "IdNota", "IdNota", IsForeignKey = false)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Runtime.Serialization.DataMember(Name="MidNotaNfcEventoList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<MidNotaNfcEvento> MidNotaNfcEventoList
        {
            get
            {
                // Same lazy creation as MidNotaLoteList: the first read of a null field stores and
                // returns an empty List.
                if ((_MidNotaNfcEventoList == null))
                {
                    _MidNotaNfcEventoList = new System.Collections.Generic.List<MidNotaNfcEvento>();
                }
                return _MidNotaNfcEventoList;
            }
            set
            {
                // A new collection instance always passes this reference check. FillDetails, which
                // assigns fresh arrays, therefore always raises the notification.
                if ((_MidNotaNfcEventoList != value))
                {
                    _MidNotaNfcEventoList = value;
                    this.RaisePropertyChanged("MidNotaNfcEventoList");
                }
            }
        }
        
        /// <summary>
        /// Holds the MidNotaNfcLog children. The association attributes match the other two lists,
        /// with IdNota as the key on both ends.
        /// </summary>
        private System.Collections.Generic.IEnumerable<MidNotaNfcLog> _MidNotaNfcLogList;
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.Association("FK_MidNotaNfcAux_MidNotaNfcLog", "IdNota", "IdNota", IsForeignKey = false)]
        [System.Runtime.Serialization.DataMember(Name="MidNotaNfcLogList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<MidNotaNfcLog> MidNotaNfcLogList
        {
            get
            {
                // The empty list created here is what makes MidNotaNfcLogList.Count() return 0 in
                // AdjustHierarchyForSaving for a note with no logs, rather than throwing on null.
                if ((_MidNotaNfcLogList == null))
                {
                    _MidNotaNfcLogList = new System.Collections.Generic.List<MidNotaNfcLog>();
                }
                return _MidNotaNfcLogList;
            }
            set
            {
                // Setting the same collection object again is a no-op. Replacing it with another
                // one raises the change notification.
                if ((_MidNotaNfcLogList != value))
                {
                    _MidNotaNfcLogList = value;
                    this.RaisePropertyChanged("MidNotaNfcLogList");
                }
            }
        }
        #endregion
        #region Members
		/// <summary>
		/// Monta o grafo completo de dependências de uma determinada instância.
		/// </summary>
		/// <param name="context">Objeto que contenha as tabelas.</param>
		public virtual void FillDetails(MidNotaNfcDSDomainService context, string serializedEntitySearch = null)
		{
			// FillDetails loads the logs, then the events, then the batches. Each query passes
			// serializedEntitySearch through unchanged, and null when the caller omits it. The
			// results are narrowed to rows whose IdNota equals this note's key. ToArray snapshots
			// each result, so later changes in the source are not seen, and each assignment
			// replaces whatever list was there before.
			MidNotaNfcLogList = context.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => r.IdNota == this.IdNota)
				.ToArray();
			// Same pattern for events. Because the filter compares against this.IdNota at call
			// time, calling FillDetails before OnAfterAdd or before the key is set picks children
			// by whatever value IdNota holds then, 0 on a fresh entity.
			MidNotaNfcEventoList = context.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => r.IdNota == this.IdNota)
				.ToArray();
			// Batches last. If one query throws, the lists assigned before it keep their new
			// arrays and the later ones keep their previous contents.
			MidNotaLoteList = context.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => r.IdNota == this.IdNota)
				.ToArray();
		}


		/// <summary>
		/// Ajusta a hierarquia de composição da instância que está sendo salva.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		public virtual bool AdjustHierarchyForSaving(
			System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, 
			System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Set to true as soon as any of the three child kinds is attached below. The caller
			// receives it to learn whether this entry or its children's entries were changed.
			bool originalEntityModified = false;

			// Selects log entries from the change set that have no parent reference, no
			// Associations and no OriginalAssociations, and whose IdNota equals this note's key.
			// Logs that already carry association data are left alone.
			List<ChangeSetEntry> thisMidNotaNfcLogArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaNfcLog && ((MidNotaNfcLog)e.Entity).MidNotaNfcAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfcLog)e.Entity).IdNota == this.IdNota)).ToList(); 
					
			// Attaching happens only if at least one such log exists and this note currently has
			// no logs. Count() sees the empty list the getter creates when the field is null. If
			// the note already has any log, orphans found here are not merged in.
			if(thisMidNotaNfcLogArrears.Count > 0 && this.MidNotaNfcLogList.Count() == 0)
			{
				// The adopted logs become the note's list. This is a new List built from the
				// change set entities, so it replaces the empty one without copying anything from
				// it.
				this.MidNotaNfcLogList = thisMidNotaNfcLogArrears.Select(e => (MidNotaNfcLog)e.Entity).ToList();
				// Collects the change set positions of the adopted logs. They are stored on the
				// parent entry as the MidNotaNfcLogList association.
				List<int> thisMidNotaNfcLogArrearsAssociations = new List<int>();
				// The parent's own position in the change set. Every adopted log points back to
				// it. IndexOf returns -1 if entity is not among the entries.
				int foreignEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity); 
				foreach(ChangeSetEntry foreignEntity in thisMidNotaNfcLogArrears)
				{
					// Example: entries [0] is this note with IdNota 7, [1] and [2] are logs with
					// IdNota 7, and [3] is a log with IdNota 9. The loop adds 1 and 2 here, sets
					// each log's parent to this note, and gives each log the association
					// MidNotaNfcAux mapped to {0}. The log at [3] was never selected.
					thisMidNotaNfcLogArrearsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaNfcLog)foreignEntity.Entity).MidNotaNfcAux = this;               
					// A fresh dictionary is safe to assign because the selection above required
					// Associations to be null on every entry reached here.
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfcAux", new int[]{foreignEntityChangeSetIndex});
				}
				// The flag is set once per attached kind. Setting it again in a later block keeps
				// it true.
				originalEntityModified = true;

				// The parent entry may already have an Associations object. It is created only
				// when absent. If it exists, it must actually be a Dictionary<string, int[]>, or
				// the cast below throws InvalidCastException.
				if(entity.Associations == null)
				{
					// Created empty. The Add below then places the first key in it.
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaNfcLogList", thisMidNotaNfcLogArrearsAssociations.ToArray());
			}
			// Same selection for events: no parent reference, no associations of either kind, and
			// a matching IdNota.
			List<ChangeSetEntry> thisMidNotaNfcEventoArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaNfcEvento && ((MidNotaNfcEvento)e.Entity).MidNotaNfcAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfcEvento)e.Entity).IdNota == this.IdNota)).ToList(); 
					
			// Events are attached only when orphans exist and the note's event list is empty. With
			// the same rules as for logs, a note that already holds events takes none from here.
			if(thisMidNotaNfcEventoArrears.Count > 0 && this.MidNotaNfcEventoList.Count() == 0)
			{
				// The adopted events replace the empty event list, in the order they appear in the
				// change set.
				this.MidNotaNfcEventoList = thisMidNotaNfcEventoArrears.Select(e => (MidNotaNfcEvento)e.Entity).ToList();
				// Positions of the adopted events, later stored on the parent under the
				// MidNotaNfcEventoList key.
				List<int> thisMidNotaNfcEventoArrearsAssociations = new List<int>();
				// Recomputed per block but always the same value, the parent's index, because the
				// change set is not reordered in between.
				int foreignEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity); 
				foreach(ChangeSetEntry foreignEntity in thisMidNotaNfcEventoArrears)
				{
					// Each adopted event gets the parent reference and an association
					// MidNotaNfcAux pointing at the parent's index. Its own index goes into the
					// list for the parent.
					thisMidNotaNfcEventoArrearsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaNfcEvento)foreignEntity.Entity).MidNotaNfcAux = this;               
					// Replaces the null Associations with a new dictionary holding only the back
					// reference.
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfcAux", new int[]{foreignEntityChangeSetIndex});
				}
				// Marks that this call changed at least one entry.
				originalEntityModified = true;

				// If the log block already created the parent's dictionary, it is reused here and
				// only gains another key.
				if(entity.Associations == null)
				{
					// Reached only when neither earlier block created the dictionary.
					// Dictionary.Add on an existing MidNotaNfcEventoList key would throw
					// ArgumentException, so the parent entry must not already hold that key.
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaNfcEventoList", thisMidNotaNfcEventoArrearsAssociations.ToArray());
			}
			// Same selection for batches, again restricted to entries with no associations and a
			// matching IdNota.
			List<ChangeSetEntry> thisMidNotaLoteArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaLote && ((MidNotaLote)e.Entity).MidNotaNfcAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLote)e.Entity).IdNota == this.IdNota)).ToList(); 
					
			// Batches are attached only when orphans exist and MidNotaLoteList is empty. The three
			// blocks are independent, so a save can attach batches even when no logs or events
			// were attached.
			if(thisMidNotaLoteArrears.Count > 0 && this.MidNotaLoteList.Count() == 0)
			{
				// The adopted batches become the note's list, replacing the empty one.
				this.MidNotaLoteList = thisMidNotaLoteArrears.Select(e => (MidNotaLote)e.Entity).ToList();
				// Positions of the adopted batches, stored on the parent under MidNotaLoteList.
				List<int> thisMidNotaLoteArrearsAssociations = new List<int>();
				// The parent's change set index, the back reference for every adopted batch.
				int foreignEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity); 
				foreach(ChangeSetEntry foreignEntity in thisMidNotaLoteArrears)
				{
					// Each batch's own index is recorded before its parent reference and
					// association are set, so the index list and the entries stay in the same
					// order.
					thisMidNotaLoteArrearsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaLote)foreignEntity.Entity).MidNotaNfcAux = this;               
					// Safe to assign because only entries with null Associations were selected.
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfcAux", new int[]{foreignEntityChangeSetIndex});
				}
				// Any attached kind makes the method return true.
				originalEntityModified = true;

				// Created only if none of the earlier blocks already made it.
				if(entity.Associations == null)
				{
					// Afterwards the parent's dictionary can hold up to three keys, one per child
					// kind that was attached in this call.
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaLoteList", thisMidNotaLoteArrearsAssociations.ToArray());
			}
			// False means no entry was touched. This happens when no orphan children matched, or
			// when every matching kind already had children on this note.
			return originalEntityModified;
		}
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// Runs after an entity is added. It assigns IdNota through the property, so validation and
        /// both notifications fire, unless the new number equals the current one. Example: if the
        /// first four Guid bytes read as -5 (0xFFFFFFFB), the mask turns them into 0x7FFFFFFB,
        /// which is 2147483643. A read of 0 stays 0, so 0 is a possible key.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new key comes from the first four bytes of a new Guid. Masking off the sign bit
            // keeps it from being negative. The value is random, not sequential, so two new notes
            // are not guaranteed distinct keys.
            IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty: deleting a note runs no extra step from this class, and its children are not
        /// touched here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region BusinessRules members (reserved area)

		#region Controlador de Negócios para Entity

        /// <summary>
        /// Controlador de Negócios para Entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null. Any caller must handle the absence of a business control for
            // this entity. The property is excluded from both XML and data-contract serialization.
            get
            {
                return null;
            }
        }
		#endregion
        #endregion
        #region VisualStateRules members
        #region <Mapped None-Primitive Properties>

        /// <summary>
        /// Visual state for ArquivoRecebido. Like every StateRule property in this class, it starts
        /// null, is never created on demand, and is excluded from serialization, so it exists only
        /// on the instance where it was set.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ArquivoRecebidoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ArquivoRecebidoStateRule
        {
            get
            {
                return this._ArquivoRecebidoStateRule;
            }
            set
            {
                // Reference comparison: assigning the same rule object raises nothing, while a
                // different rule object raises PropertyChanged even if its settings match.
                if(this._ArquivoRecebidoStateRule != value)
                {
                    this._ArquivoRecebidoStateRule = value;
                    this.RaisePropertyChanged("ArquivoRecebidoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ChaveAcessoMid, held apart from the field itself. Changing the rule
        /// does not touch the key or run validation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ChaveAcessoMidStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChaveAcessoMidStateRule
        {
            get
            {
                return this._ChaveAcessoMidStateRule;
            }
            set
            {
                // Only a different rule reference gets through to the notification.
                if(this._ChaveAcessoMidStateRule != value)
                {
                    this._ChaveAcessoMidStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoMidStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ChaveAcessoRecebida. It starts null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ChaveAcessoRecebidaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChaveAcessoRecebidaStateRule
        {
            get
            {
                return this._ChaveAcessoRecebidaStateRule;
            }
            set
            {
                if(this._ChaveAcessoRecebidaStateRule != value)
                {
                    this._ChaveAcessoRecebidaStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for CnpjCpf. It is set independently of the IsEditable[false] marking in
        /// the field metadata.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return this._CnpjCpfStateRule;
            }
            set
            {
                if(this._CnpjCpfStateRule != value)
                {
                    this._CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for CodigoPfj. A rule set here does not carry over to IdCadastroStateRule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoPfjStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoPfjStateRule
        {
            get
            {
                return this._CodigoPfjStateRule;
            }
            set
            {
                if(this._CodigoPfjStateRule != value)
                {
                    this._CodigoPfjStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for CodStatus. It is separate from DescrStatusStateRule, even though the
        /// fields are connected in metadata.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodStatusStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodStatusStateRule
        {
            get
            {
                return this._CodStatusStateRule;
            }
            set
            {
                if(this._CodStatusStateRule != value)
                {
                    this._CodStatusStateRule = value;
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ConsultaExterna. A null rule is a valid stored value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ConsultaExternaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConsultaExternaStateRule
        {
            get
            {
                return this._ConsultaExternaStateRule;
            }
            set
            {
                // Assigning null over a rule counts as a change and notifies. Assigning null again
                // does not.
                if(this._ConsultaExternaStateRule != value)
                {
                    this._ConsultaExternaStateRule = value;
                    this.RaisePropertyChanged("ConsultaExternaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraAutorizacao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraAutorizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraAutorizacaoStateRule
        {
            get
            {
                return this._DataHoraAutorizacaoStateRule;
            }
            set
            {
                if(this._DataHoraAutorizacaoStateRule != value)
                {
                    this._DataHoraAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraAutorizacaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraCancelamento.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraCancelamentoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraCancelamentoStateRule
        {
            get
            {
                return this._DataHoraCancelamentoStateRule;
            }
            set
            {
                if(this._DataHoraCancelamentoStateRule != value)
                {
                    this._DataHoraCancelamentoStateRule = value;
                    this.RaisePropertyChanged("DataHoraCancelamentoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraContingencia.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraContingenciaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraContingenciaStateRule
        {
            get
            {
                return this._DataHoraContingenciaStateRule;
            }
            set
            {
                if(this._DataHoraContingenciaStateRule != value)
                {
                    this._DataHoraContingenciaStateRule = value;
                    this.RaisePropertyChanged("DataHoraContingenciaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraDenegada.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraDenegadaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraDenegadaStateRule
        {
            get
            {
                return this._DataHoraDenegadaStateRule;
            }
            set
            {
                if(this._DataHoraDenegadaStateRule != value)
                {
                    this._DataHoraDenegadaStateRule = value;
                    this.RaisePropertyChanged("DataHoraDenegadaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraInutilizacao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraInutilizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraInutilizacaoStateRule
        {
            get
            {
                return this._DataHoraInutilizacaoStateRule;
            }
            set
            {
                if(this._DataHoraInutilizacaoStateRule != value)
                {
                    this._DataHoraInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraInutilizacaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraRecepcao. Unlike the field it describes, it is reference-typed
        /// and starts null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraRecepcaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraRecepcaoStateRule
        {
            get
            {
                return this._DataHoraRecepcaoStateRule;
            }
            set
            {
                if(this._DataHoraRecepcaoStateRule != value)
                {
                    this._DataHoraRecepcaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraRecepcaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DataHoraRetorno.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraRetornoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraRetornoStateRule
        {
            get
            {
                return this._DataHoraRetornoStateRule;
            }
            set
            {
                if(this._DataHoraRetornoStateRule != value)
                {
                    this._DataHoraRetornoStateRule = value;
                    this.RaisePropertyChanged("DataHoraRetornoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DescGrupoEconomico, the field that generated layouts omit.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescGrupoEconomicoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescGrupoEconomicoStateRule
        {
            get
            {
                return this._DescGrupoEconomicoStateRule;
            }
            set
            {
                if(this._DescGrupoEconomicoStateRule != value)
                {
                    this._DescGrupoEconomicoStateRule = value;
                    this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for DescrStatus.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescrStatusStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescrStatusStateRule
        {
            get
            {
                return this._DescrStatusStateRule;
            }
            set
            {
                if(this._DescrStatusStateRule != value)
                {
                    this._DescrStatusStateRule = value;
                    this.RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for IdCadastro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if(this._IdCadastroStateRule != value)
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for IdGpecon.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdGpeconStateRule
        {
            get
            {
                return this._IdGpeconStateRule;
            }
            set
            {
                if(this._IdGpeconStateRule != value)
                {
                    this._IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for the key field IdNota. Setting it has no effect on TemporaryIdNota or on
        /// the key value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if(this._IdNotaStateRule != value)
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for IndicaCancelada.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndicaCanceladaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IndicaCanceladaStateRule
        {
            get
            {
                return this._IndicaCanceladaStateRule;
            }
            set
            {
                if(this._IndicaCanceladaStateRule != value)
                {
                    this._IndicaCanceladaStateRule = value;
                    this.RaisePropertyChanged("IndicaCanceladaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for JustificativaContingencia.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _JustificativaContingenciaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule JustificativaContingenciaStateRule
        {
            get
            {
                return this._JustificativaContingenciaStateRule;
            }
            set
            {
                if(this._JustificativaContingenciaStateRule != value)
                {
                    this._JustificativaContingenciaStateRule = value;
                    this.RaisePropertyChanged("JustificativaContingenciaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for JustificativaInutilizacao, the one field without a required rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _JustificativaInutilizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule JustificativaInutilizacaoStateRule
        {
            get
            {
                return this._JustificativaInutilizacaoStateRule;
            }
            set
            {
                if(this._JustificativaInutilizacaoStateRule != value)
                {
                    this._JustificativaInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("JustificativaInutilizacaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for LxModeloNF. Its list of allowed values comes separately from
        /// GetLxModeloNFValues below.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxModeloNFStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxModeloNFStateRule
        {
            get
            {
                return this._LxModeloNFStateRule;
            }
            set
            {
                if(this._LxModeloNFStateRule != value)
                {
                    this._LxModeloNFStateRule = value;
                    this.RaisePropertyChanged("LxModeloNFStateRule");
                }
            }
        }
        
        /// <summary>
        /// Returns whatever dmvLxModeloNF.GetValues produces, mapping strings to strings. Nothing
        /// is cached here, so each call asks the domain again.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModeloNFValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxModeloNF.GetValues();
        }
    
        /// <summary>
        /// Visual state for LxStatusNota.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxStatusNotaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return this._LxStatusNotaStateRule;
            }
            set
            {
                if(this._LxStatusNotaStateRule != value)
                {
                    this._LxStatusNotaStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Allowed values for LxStatusNota, taken from dmvLxStatusNota.
        /// GetLxStatusNotaInutilizacaoValues returns from the same domain, so both lists match.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNotaValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusNota.GetValues();
        }
    
        /// <summary>
        /// Visual state for LxTipoAutorizacao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoAutorizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxTipoAutorizacaoStateRule
        {
            get
            {
                return this._LxTipoAutorizacaoStateRule;
            }
            set
            {
                if(this._LxTipoAutorizacaoStateRule != value)
                {
                    this._LxTipoAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("LxTipoAutorizacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Allowed values for LxTipoAutorizacao, read from dmvLxTipoAutorizacao on each call. The
        /// keys are strings, while the field is a byte, so callers convert between the two.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoAutorizacaoValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxTipoAutorizacao.GetValues();
        }
    
        /// <summary>
        /// Visual state for NfEmailTerceiro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NfEmailTerceiroStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfEmailTerceiroStateRule
        {
            get
            {
                return this._NfEmailTerceiroStateRule;
            }
            set
            {
                if(this._NfEmailTerceiroStateRule != value)
                {
                    this._NfEmailTerceiroStateRule = value;
                    this.RaisePropertyChanged("NfEmailTerceiroStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for NfEmissao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NfEmissaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfEmissaoStateRule
        {
            get
            {
                return this._NfEmissaoStateRule;
            }
            set
            {
                if(this._NfEmissaoStateRule != value)
                {
                    this._NfEmissaoStateRule = value;
                    this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for NfNumero. It is separate from NfNumeroFinalStateRule, even though the
        /// two fields are shown as a range.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NfNumeroStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfNumeroStateRule
        {
            get
            {
                return this._NfNumeroStateRule;
            }
            set
            {
                if(this._NfNumeroStateRule != value)
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for NfNumeroFinal.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NfNumeroFinalStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfNumeroFinalStateRule
        {
            get
            {
                return this._NfNumeroFinalStateRule;
            }
            set
            {
                if(this._NfNumeroFinalStateRule != value)
                {
                    this._NfNumeroFinalStateRule = value;
                    this.RaisePropertyChanged("NfNumeroFinalStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for NfSerie.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NfSerieStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfSerieStateRule
        {
            get
            {
                return this._NfSerieStateRule;
            }
            set
            {
                if(this._NfSerieStateRule != value)
                {
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for NomeFantasiaApelido.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule
        {
            get
            {
                return this._NomeFantasiaApelidoStateRule;
            }
            set
            {
                if(this._NomeFantasiaApelidoStateRule != value)
                {
                    this._NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ProtocoloAutorizacao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProtocoloAutorizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloAutorizacaoStateRule
        {
            get
            {
                return this._ProtocoloAutorizacaoStateRule;
            }
            set
            {
                if(this._ProtocoloAutorizacaoStateRule != value)
                {
                    this._ProtocoloAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ProtocoloCancelamento.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProtocoloCancelamentoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloCancelamentoStateRule
        {
            get
            {
                return this._ProtocoloCancelamentoStateRule;
            }
            set
            {
                if(this._ProtocoloCancelamentoStateRule != value)
                {
                    this._ProtocoloCancelamentoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloCancelamentoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ProtocoloDenegada.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProtocoloDenegadaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloDenegadaStateRule
        {
            get
            {
                return this._ProtocoloDenegadaStateRule;
            }
            set
            {
                if(this._ProtocoloDenegadaStateRule != value)
                {
                    this._ProtocoloDenegadaStateRule = value;
                    this.RaisePropertyChanged("ProtocoloDenegadaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for ProtocoloInutilizacao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProtocoloInutilizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloInutilizacaoStateRule
        {
            get
            {
                return this._ProtocoloInutilizacaoStateRule;
            }
            set
            {
                if(this._ProtocoloInutilizacaoStateRule != value)
                {
                    this._ProtocoloInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloInutilizacaoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for Qrcode.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _QrcodeStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QrcodeStateRule
        {
            get
            {
                return this._QrcodeStateRule;
            }
            set
            {
                if(this._QrcodeStateRule != value)
                {
                    this._QrcodeStateRule = value;
                    this.RaisePropertyChanged("QrcodeStateRule");
                }
            }
        }
    
        /// <summary>
        /// Visual state for LxStatusNotaInutilizacao. It is independent of LxStatusNotaStateRule,
        /// even though both fields share a domain.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxStatusNotaInutilizacaoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxStatusNotaInutilizacaoStateRule
        {
            get
            {
                return this._LxStatusNotaInutilizacaoStateRule;
            }
            set
            {
                if(this._LxStatusNotaInutilizacaoStateRule != value)
                {
                    this._LxStatusNotaInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaInutilizacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same source as GetLxStatusNotaValues: dmvLxStatusNota. Both status fields offer the same
        /// choices.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusNotaInutilizacaoValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusNota.GetValues();
        }
        #endregion
    
		#region MidNotaNfcLogListStateRule

        /// <summary>
        /// Classe para controle do estado visual dos campos da lista de composição.
        /// </summary>
		public class MidNotaNfcLogVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members
            /// <summary>
            /// Ocorre quando o valor de uma propriedade é alterada.
            /// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// The event is raised only when at least one handler is attached, as reported by
				// the IsNull extension. The method is virtual, so a derived rule class can
				// intercept every notification in one place.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="propertyName">Name of the property of the object that has changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in new event args. Each nested property setter calls this only
                // after storing its new rule.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
			#endregion
			#region Primitive Properties

			/// <summary>
			/// A rule named All, stored like the per-column rules below. It starts null, and
			/// setting it does not change any other rule in this class.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					// Reference comparison, as in every rule setter: only a different object
					// raises PropertyChanged with the name All.
					if(this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			/// <summary>
			/// Rule for the CodStatusLog column of the log list.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CodStatusLog;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodStatusLog
			{
				get
				{
					return this._CodStatusLog;
				}
				set
				{
					// The same rule object assigned twice notifies only once.
					if(this._CodStatusLog != value)
					{
						this._CodStatusLog = value;
						this.RaisePropertyChanged("CodStatusLog");
					}
				}
			}

			/// <summary>
			/// Rule for CodStatusNota.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CodStatusNota;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodStatusNota
			{
				get
				{
					return this._CodStatusNota;
				}
				set
				{
					if(this._CodStatusNota != value)
					{
						this._CodStatusNota = value;
						this.RaisePropertyChanged("CodStatusNota");
					}
				}
			}

			/// <summary>
			/// Rule for DataEnvioEmail.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataEnvioEmail;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataEnvioEmail
			{
				get
				{
					return this._DataEnvioEmail;
				}
				set
				{
					if(this._DataEnvioEmail != value)
					{
						this._DataEnvioEmail = value;
						this.RaisePropertyChanged("DataEnvioEmail");
					}
				}
			}

			/// <summary>
			/// Rule for DataEnvioMov.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataEnvioMov;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataEnvioMov
			{
				get
				{
					return this._DataEnvioMov;
				}
				set
				{
					if(this._DataEnvioMov != value)
					{
						this._DataEnvioMov = value;
						this.RaisePropertyChanged("DataEnvioMov");
					}
				}
			}

			/// <summary>
			/// Rule for DataLote in the log list. It is separate from the DataLote rule in
			/// MidNotaLoteVisualStateRule.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataLote;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataLote
			{
				get
				{
					return this._DataLote;
				}
				set
				{
					if(this._DataLote != value)
					{
						this._DataLote = value;
						this.RaisePropertyChanged("DataLote");
					}
				}
			}

			/// <summary>
			/// Rule for DataRetornoEmail.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataRetornoEmail;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataRetornoEmail
			{
				get
				{
					return this._DataRetornoEmail;
				}
				set
				{
					if(this._DataRetornoEmail != value)
					{
						this._DataRetornoEmail = value;
						this.RaisePropertyChanged("DataRetornoEmail");
					}
				}
			}

			/// <summary>
			/// Rule for DataRetornoMov.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataRetornoMov;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataRetornoMov
			{
				get
				{
					return this._DataRetornoMov;
				}
				set
				{
					if(this._DataRetornoMov != value)
					{
						this._DataRetornoMov = value;
						this.RaisePropertyChanged("DataRetornoMov");
					}
				}
			}

			/// <summary>
			/// Rule for DescrServico.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrServico;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrServico
			{
				get
				{
					return this._DescrServico;
				}
				set
				{
					if(this._DescrServico != value)
					{
						this._DescrServico = value;
						this.RaisePropertyChanged("DescrServico");
					}
				}
			}

			/// <summary>
			/// Rule for DescrServicoTipo. The event and batch rule classes each hold their own rule
			/// of the same name.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrServicoTipo;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrServicoTipo
			{
				get
				{
					return this._DescrServicoTipo;
				}
				set
				{
					if(this._DescrServicoTipo != value)
					{
						this._DescrServicoTipo = value;
						this.RaisePropertyChanged("DescrServicoTipo");
					}
				}
			}

			/// <summary>
			/// Rule for DescrStatusLog.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrStatusLog;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrStatusLog
			{
				get
				{
					return this._DescrStatusLog;
				}
				set
				{
					if(this._DescrStatusLog != value)
					{
						this._DescrStatusLog = value;
						this.RaisePropertyChanged("DescrStatusLog");
					}
				}
			}

			/// <summary>
			/// Rule for DescrStatusNota.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrStatusNota;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrStatusNota
			{
				get
				{
					return this._DescrStatusNota;
				}
				set
				{
					if(this._DescrStatusNota != value)
					{
						this._DescrStatusNota = value;
						this.RaisePropertyChanged("DescrStatusNota");
					}
				}
			}

			/// <summary>
			/// Rule for EmailEnvio.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _EmailEnvio;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule EmailEnvio
			{
				get
				{
					return this._EmailEnvio;
				}
				set
				{
					if(this._EmailEnvio != value)
					{
						this._EmailEnvio = value;
						this.RaisePropertyChanged("EmailEnvio");
					}
				}
			}

			/// <summary>
			/// Rule for the IdNota column of the logs. It is distinct from IdNotaStateRule on the
			/// note itself.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNota;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return this._IdNota;
				}
				set
				{
					if(this._IdNota != value)
					{
						this._IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}

			/// <summary>
			/// Rule for IdNotaCc.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNotaCc;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNotaCc
			{
				get
				{
					return this._IdNotaCc;
				}
				set
				{
					if(this._IdNotaCc != value)
					{
						this._IdNotaCc = value;
						this.RaisePropertyChanged("IdNotaCc");
					}
				}
			}

			/// <summary>
			/// Rule for IdServicoDetalhe.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdServicoDetalhe
			{
				get
				{
					return this._IdServicoDetalhe;
				}
				set
				{
					if(this._IdServicoDetalhe != value)
					{
						this._IdServicoDetalhe = value;
						this.RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}

			/// <summary>
			/// Rule for IdToken.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdToken;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdToken
			{
				get
				{
					return this._IdToken;
				}
				set
				{
					if(this._IdToken != value)
					{
						this._IdToken = value;
						this.RaisePropertyChanged("IdToken");
					}
				}
			}

			/// <summary>
			/// Rule for LxGrupoServico.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _LxGrupoServico;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxGrupoServico
			{
				get
				{
					return this._LxGrupoServico;
				}
				set
				{
					if(this._LxGrupoServico != value)
					{
						this._LxGrupoServico = value;
						this.RaisePropertyChanged("LxGrupoServico");
					}
				}
			}

			/// <summary>
			/// Rule for NrRecibo.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _NrRecibo;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NrRecibo
			{
				get
				{
					return this._NrRecibo;
				}
				set
				{
					if(this._NrRecibo != value)
					{
						this._NrRecibo = value;
						this.RaisePropertyChanged("NrRecibo");
					}
				}
			}

			/// <summary>
			/// Rule for QtdeEnvio, the last rule in the log class. None of these rules is
			/// serialized.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _QtdeEnvio;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule QtdeEnvio
			{
				get
				{
					return this._QtdeEnvio;
				}
				set
				{
					if(this._QtdeEnvio != value)
					{
						this._QtdeEnvio = value;
						this.RaisePropertyChanged("QtdeEnvio");
					}
				}
			}
			#endregion
		}

        /// <summary>
        /// Controla o estado visual dos campos da lista de composição. 
        /// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public MidNotaNfcLogVisualStateRule MidNotaNfcLogListStateRule
		{
			get 
			{
				// Created on the first read and then kept. With no setter, callers always share
				// this one instance for the life of the entity, and subscriptions to its
				// PropertyChanged stay valid.
				if(this._MidNotaNfcLogListStateRule == null)
				{
					this._MidNotaNfcLogListStateRule = new MidNotaNfcLogVisualStateRule();
				}
				return this._MidNotaNfcLogListStateRule;
			}
		}

        /// <summary>
        /// Lazily filled by the property above. The trailing comment states the naming rule that
        /// this field must follow.
        /// </summary>
        private MidNotaNfcAux.MidNotaNfcLogVisualStateRule _MidNotaNfcLogListStateRule; // Nome desta variavel deve ser _<NomeDaPropriedadeListaDeComposição>

		#endregion
		#region MidNotaNfcEventoListStateRule

        /// <summary>
        /// Classe para controle do estado visual dos campos da lista de composição.
        /// </summary>
		public class MidNotaNfcEventoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members
            /// <summary>
            /// Ocorre quando o valor de uma propriedade é alterada.
            /// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Fires only when a handler is attached, in the same way as the log rule class.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="propertyName">Name of the property of the object that has changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Builds the event args from the property name passed by each setter below.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
			#endregion
			#region Primitive Properties

			/// <summary>
			/// The All rule for the event list, independent of the log and batch All rules.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					// Only a new rule reference raises the notification.
					if(this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			/// <summary>
			/// Rule for DescrServicoTipo in the event list.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrServicoTipo;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrServicoTipo
			{
				get
				{
					return this._DescrServicoTipo;
				}
				set
				{
					if(this._DescrServicoTipo != value)
					{
						this._DescrServicoTipo = value;
						this.RaisePropertyChanged("DescrServicoTipo");
					}
				}
			}

			/// <summary>
			/// Rule for the IdNota column of the events.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNota;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return this._IdNota;
				}
				set
				{
					if(this._IdNota != value)
					{
						this._IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}

			/// <summary>
			/// Rule for IdServicoDetalhe.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdServicoDetalhe
			{
				get
				{
					return this._IdServicoDetalhe;
				}
				set
				{
					if(this._IdServicoDetalhe != value)
					{
						this._IdServicoDetalhe = value;
						this.RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}

			/// <summary>
			/// Rule for LxGrupoServico.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _LxGrupoServico;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxGrupoServico
			{
				get
				{
					return this._LxGrupoServico;
				}
				set
				{
					if(this._LxGrupoServico != value)
					{
						this._LxGrupoServico = value;
						this.RaisePropertyChanged("LxGrupoServico");
					}
				}
			}

			/// <summary>
			/// Rule for ProtocoloEvento.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _ProtocoloEvento;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule ProtocoloEvento
			{
				get
				{
					return this._ProtocoloEvento;
				}
				set
				{
					if(this._ProtocoloEvento != value)
					{
						this._ProtocoloEvento = value;
						this.RaisePropertyChanged("ProtocoloEvento");
					}
				}
			}

			/// <summary>
			/// Rule for XmlEventoDistribuicao.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _XmlEventoDistribuicao;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule XmlEventoDistribuicao
			{
				get
				{
					return this._XmlEventoDistribuicao;
				}
				set
				{
					if(this._XmlEventoDistribuicao != value)
					{
						this._XmlEventoDistribuicao = value;
						this.RaisePropertyChanged("XmlEventoDistribuicao");
					}
				}
			}
			#endregion
		}

        /// <summary>
        /// Controla o estado visual dos campos da lista de composição. 
        /// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public MidNotaNfcEventoVisualStateRule MidNotaNfcEventoListStateRule
		{
			get 
			{
				// The first read creates the event rule holder. Every later read returns the same
				// object.
				if(this._MidNotaNfcEventoListStateRule == null)
				{
					this._MidNotaNfcEventoListStateRule = new MidNotaNfcEventoVisualStateRule();
				}
				return this._MidNotaNfcEventoListStateRule;
			}
		}

        /// <summary>
        /// Backing field for MidNotaNfcEventoListStateRule. It stays null until that property is
        /// read.
        /// </summary>
        private MidNotaNfcAux.MidNotaNfcEventoVisualStateRule _MidNotaNfcEventoListStateRule; // Nome desta variavel deve ser _<NomeDaPropriedadeListaDeComposição>

		#endregion
		#region MidNotaLoteListStateRule

        /// <summary>
        /// Classe para controle do estado visual dos campos da lista de composição.
        /// </summary>
		public class MidNotaLoteVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members
            /// <summary>
            /// Ocorre quando o valor de uma propriedade é alterada.
            /// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Raised only when subscribed, as in the other two rule classes.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

            /// <summary>
            /// Raises the <see cref="E:PropertyChanged" /> event.
            /// </summary>
            /// <param name="propertyName">Name of the property of the object that has changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the changed property name for the event.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
			#endregion
			#region Primitive Properties

			/// <summary>
			/// The All rule for the batch list.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					// The same object assigned again produces no event.
					if(this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			/// <summary>
			/// Rule for DataLote in the batch list.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataLote;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataLote
			{
				get
				{
					return this._DataLote;
				}
				set
				{
					if(this._DataLote != value)
					{
						this._DataLote = value;
						this.RaisePropertyChanged("DataLote");
					}
				}
			}

			/// <summary>
			/// Rule for DescrServicoTipo in the batch list.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DescrServicoTipo;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DescrServicoTipo
			{
				get
				{
					return this._DescrServicoTipo;
				}
				set
				{
					if(this._DescrServicoTipo != value)
					{
						this._DescrServicoTipo = value;
						this.RaisePropertyChanged("DescrServicoTipo");
					}
				}
			}

			/// <summary>
			/// Rule for the IdNota column of the batches.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNota;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return this._IdNota;
				}
				set
				{
					if(this._IdNota != value)
					{
						this._IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}

			/// <summary>
			/// Rule for IdNotaLote.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNotaLote;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNotaLote
			{
				get
				{
					return this._IdNotaLote;
				}
				set
				{
					if(this._IdNotaLote != value)
					{
						this._IdNotaLote = value;
						this.RaisePropertyChanged("IdNotaLote");
					}
				}
			}

			/// <summary>
			/// Rule for IdServicoDetalhe.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdServicoDetalhe
			{
				get
				{
					return this._IdServicoDetalhe;
				}
				set
				{
					if(this._IdServicoDetalhe != value)
					{
						this._IdServicoDetalhe = value;
						this.RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}

			/// <summary>
			/// Rule for LxGrupoServico.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _LxGrupoServico;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxGrupoServico
			{
				get
				{
					return this._LxGrupoServico;
				}
				set
				{
					if(this._LxGrupoServico != value)
					{
						this._LxGrupoServico = value;
						this.RaisePropertyChanged("LxGrupoServico");
					}
				}
			}

			/// <summary>
			/// Rule for LxStatusLote.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _LxStatusLote;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxStatusLote
			{
				get
				{
					return this._LxStatusLote;
				}
				set
				{
					if(this._LxStatusLote != value)
					{
						this._LxStatusLote = value;
						this.RaisePropertyChanged("LxStatusLote");
					}
				}
			}

			/// <summary>
			/// Rule for NrRecibo in the batch list. It is independent of the NrRecibo rule in the
			/// log class.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _NrRecibo;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NrRecibo
			{
				get
				{
					return this._NrRecibo;
				}
				set
				{
					if(this._NrRecibo != value)
					{
						this._NrRecibo = value;
						this.RaisePropertyChanged("NrRecibo");
					}
				}
			}
			#endregion
		}

        /// <summary>
        /// Controla o estado visual dos campos da lista de composição. 
        /// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public MidNotaLoteVisualStateRule MidNotaLoteListStateRule
		{
			get 
			{
				// Creates the batch rule holder on first access. Because there is no setter, the
				// instance can never be swapped out afterwards.
				if(this._MidNotaLoteListStateRule == null)
				{
					this._MidNotaLoteListStateRule = new MidNotaLoteVisualStateRule();
				}
				return this._MidNotaLoteListStateRule;
			}
		}

        /// <summary>
        /// Backing field for MidNotaLoteListStateRule. It stays null until the first read.
        /// </summary>
        private MidNotaNfcAux.MidNotaLoteVisualStateRule _MidNotaLoteListStateRule; // Nome desta variavel deve ser _<NomeDaPropriedadeListaDeComposição>

		#endregion
        #endregion
    }
}
