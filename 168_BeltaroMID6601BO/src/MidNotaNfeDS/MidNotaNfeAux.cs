using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	/// <summary>
	/// The lighter record of an NF-e (MID_NOTA_NFE with its emitter and economic group) that the
	/// service's MidNotaNfeAux operations return: the fields its queries copy from MidNotaNfe, and
	/// its events, logs and batches as compositions (each child names it as MidNotaNfeAux, linked
	/// by IdNota). Written from those callers; no file held it.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MidNotaNfeAux")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfeAux,MidNotaNfeAux.MidNotaNfeLog,MidNotaNfeAux.MidNotaNfeEvento,MidNotaNfeAux.MidNotaLote];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[:IdNota];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class MidNotaNfeAux : Entity
	{
		#region Primitive Properties
		private string _ArquivoRecebido;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.ARQUIVO_RECEBIDO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Arquivo Recebido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ArquivoRecebido", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ARQUIVO_RECEBIDO]")]
		public string ArquivoRecebido
		{
			get
			{
				return _ArquivoRecebido;
			}
			set
			{
				if ( _ArquivoRecebido != value )
				{
					ValidateProperty("ArquivoRecebido", value);
					RaiseDataMemberChanging("ArquivoRecebido");
					_ArquivoRecebido = value;
					RaiseDataMemberChanged("ArquivoRecebido");
				}
			}
		}
		
		private string _ChaveAcessoMid;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_MID")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Chave Acesso Mid", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ChaveAcessoMid", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_MID]")]
		public string ChaveAcessoMid
		{
			get
			{
				return _ChaveAcessoMid;
			}
			set
			{
				if ( _ChaveAcessoMid != value )
				{
					ValidateProperty("ChaveAcessoMid", value);
					RaiseDataMemberChanging("ChaveAcessoMid");
					_ChaveAcessoMid = value;
					RaiseDataMemberChanged("ChaveAcessoMid");
				}
			}
		}
		
		private string _ChaveAcessoRecebida;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Chave Acesso Recebida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ChaveAcessoRecebida", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA]")]
		public string ChaveAcessoRecebida
		{
			get
			{
				return _ChaveAcessoRecebida;
			}
			set
			{
				if ( _ChaveAcessoRecebida != value )
				{
					ValidateProperty("ChaveAcessoRecebida", value);
					RaiseDataMemberChanging("ChaveAcessoRecebida");
					_ChaveAcessoRecebida = value;
					RaiseDataMemberChanged("ChaveAcessoRecebida");
				}
			}
		}
		
		private string _CnpjCpf;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				if ( _CnpjCpf != value )
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		
		private string _CodigoPfj;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoPfj#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Codigo Pfj", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ]")]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}
			set
			{
				if ( _CodigoPfj != value )
				{
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		
		private string _CodStatus;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.COD_STATUS")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Cod Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodStatus", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.COD_STATUS]")]
		public string CodStatus
		{
			get
			{
				return _CodStatus;
			}
			set
			{
				if ( _CodStatus != value )
				{
					ValidateProperty("CodStatus", value);
					RaiseDataMemberChanging("CodStatus");
					_CodStatus = value;
					RaiseDataMemberChanged("CodStatus");
				}
			}
		}
		
		private System.Nullable<DateTime> _ConsultaExterna;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.CONSULTA_EXTERNA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Consulta Externa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ConsultaExterna", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CONSULTA_EXTERNA]")]
		public System.Nullable<DateTime> ConsultaExterna
		{
			get
			{
				return _ConsultaExterna;
			}
			set
			{
				if ( _ConsultaExterna != value )
				{
					ValidateProperty("ConsultaExterna", value);
					RaiseDataMemberChanging("ConsultaExterna");
					_ConsultaExterna = value;
					RaiseDataMemberChanged("ConsultaExterna");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraAutorizacao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_AUTORIZACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Autorizacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraAutorizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_AUTORIZACAO]")]
		public System.Nullable<DateTime> DataHoraAutorizacao
		{
			get
			{
				return _DataHoraAutorizacao;
			}
			set
			{
				if ( _DataHoraAutorizacao != value )
				{
					ValidateProperty("DataHoraAutorizacao", value);
					RaiseDataMemberChanging("DataHoraAutorizacao");
					_DataHoraAutorizacao = value;
					RaiseDataMemberChanged("DataHoraAutorizacao");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraCancelamento;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_CANCELAMENTO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Cancelamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_CANCELAMENTO]")]
		public System.Nullable<DateTime> DataHoraCancelamento
		{
			get
			{
				return _DataHoraCancelamento;
			}
			set
			{
				if ( _DataHoraCancelamento != value )
				{
					ValidateProperty("DataHoraCancelamento", value);
					RaiseDataMemberChanging("DataHoraCancelamento");
					_DataHoraCancelamento = value;
					RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraContingencia;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_CONTINGENCIA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Contingencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraContingencia", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_CONTINGENCIA]")]
		public System.Nullable<DateTime> DataHoraContingencia
		{
			get
			{
				return _DataHoraContingencia;
			}
			set
			{
				if ( _DataHoraContingencia != value )
				{
					ValidateProperty("DataHoraContingencia", value);
					RaiseDataMemberChanging("DataHoraContingencia");
					_DataHoraContingencia = value;
					RaiseDataMemberChanged("DataHoraContingencia");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraDenegada;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_DENEGADA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Denegada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraDenegada", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_DENEGADA]")]
		public System.Nullable<DateTime> DataHoraDenegada
		{
			get
			{
				return _DataHoraDenegada;
			}
			set
			{
				if ( _DataHoraDenegada != value )
				{
					ValidateProperty("DataHoraDenegada", value);
					RaiseDataMemberChanging("DataHoraDenegada");
					_DataHoraDenegada = value;
					RaiseDataMemberChanged("DataHoraDenegada");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraInutilizacao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_INUTILIZACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Inutilizacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraInutilizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_INUTILIZACAO]")]
		public System.Nullable<DateTime> DataHoraInutilizacao
		{
			get
			{
				return _DataHoraInutilizacao;
			}
			set
			{
				if ( _DataHoraInutilizacao != value )
				{
					ValidateProperty("DataHoraInutilizacao", value);
					RaiseDataMemberChanging("DataHoraInutilizacao");
					_DataHoraInutilizacao = value;
					RaiseDataMemberChanged("DataHoraInutilizacao");
				}
			}
		}
		
		private System.DateTime _DataHoraRecepcao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_RECEPCAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Recepcao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="DataHoraRecepcao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_RECEPCAO]")]
		public System.DateTime DataHoraRecepcao
		{
			get
			{
				return _DataHoraRecepcao;
			}
			set
			{
				if ( _DataHoraRecepcao != value )
				{
					ValidateProperty("DataHoraRecepcao", value);
					RaiseDataMemberChanging("DataHoraRecepcao");
					_DataHoraRecepcao = value;
					RaiseDataMemberChanged("DataHoraRecepcao");
				}
			}
		}
		
		private System.Nullable<DateTime> _DataHoraRetorno;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_HORA_RETORNO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Hora Retorno", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataHoraRetorno", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_RETORNO]")]
		public System.Nullable<DateTime> DataHoraRetorno
		{
			get
			{
				return _DataHoraRetorno;
			}
			set
			{
				if ( _DataHoraRetorno != value )
				{
					ValidateProperty("DataHoraRetorno", value);
					RaiseDataMemberChanging("DataHoraRetorno");
					_DataHoraRetorno = value;
					RaiseDataMemberChanged("DataHoraRetorno");
				}
			}
		}
		
		private string _DescGrupoEconomico;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if ( _DescGrupoEconomico != value )
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		
		private string _DescrStatus;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DESCR_STATUS")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Descr Status", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DescrStatus", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DESCR_STATUS]")]
		public string DescrStatus
		{
			get
			{
				return _DescrStatus;
			}
			set
			{
				if ( _DescrStatus != value )
				{
					ValidateProperty("DescrStatus", value);
					RaiseDataMemberChanging("DescrStatus");
					_DescrStatus = value;
					RaiseDataMemberChanged("DescrStatus");
				}
			}
		}
		
		private int _IdCadastro;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Id Cadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO]")]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
				if ( _IdCadastro != value )
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		
		private int _IdGpecon;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if ( _IdGpecon != value )
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		private int _IdNota;
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.ID_NOTA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Id Nota", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				if ( _IdNota != value )
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		
		private bool _IndicaCancelada;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.INDICA_CANCELADA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Indica Cancelada", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IndicaCancelada", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.INDICA_CANCELADA]")]
		public bool IndicaCancelada
		{
			get
			{
				return _IndicaCancelada;
			}
			set
			{
				if ( _IndicaCancelada != value )
				{
					ValidateProperty("IndicaCancelada", value);
					RaiseDataMemberChanging("IndicaCancelada");
					_IndicaCancelada = value;
					RaiseDataMemberChanged("IndicaCancelada");
				}
			}
		}
		
		private string _JustificativaContingencia;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.JUSTIFICATIVA_CONTINGENCIA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Justificativa Contingencia", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="JustificativaContingencia", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.JUSTIFICATIVA_CONTINGENCIA]")]
		public string JustificativaContingencia
		{
			get
			{
				return _JustificativaContingencia;
			}
			set
			{
				if ( _JustificativaContingencia != value )
				{
					ValidateProperty("JustificativaContingencia", value);
					RaiseDataMemberChanging("JustificativaContingencia");
					_JustificativaContingencia = value;
					RaiseDataMemberChanged("JustificativaContingencia");
				}
			}
		}
		
		private string _JustificativaInutilizacao;
		// No column of MID_NOTA_NFE: the queries fill it with an empty text (a screen field for the void request).
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Justificativa Inutilizacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="JustificativaInutilizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public string JustificativaInutilizacao
		{
			get
			{
				return _JustificativaInutilizacao;
			}
			set
			{
				if ( _JustificativaInutilizacao != value )
				{
					ValidateProperty("JustificativaInutilizacao", value);
					RaiseDataMemberChanging("JustificativaInutilizacao");
					_JustificativaInutilizacao = value;
					RaiseDataMemberChanged("JustificativaInutilizacao");
				}
			}
		}
		
		private byte _LxStatusNota;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.LX_STATUS_NOTA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Lx Status Nota", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="LxStatusNota", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
		public byte LxStatusNota
		{
			get
			{
				return _LxStatusNota;
			}
			set
			{
				if ( _LxStatusNota != value )
				{
					ValidateProperty("LxStatusNota", value);
					RaiseDataMemberChanging("LxStatusNota");
					_LxStatusNota = value;
					RaiseDataMemberChanged("LxStatusNota");
				}
			}
		}
		
		private byte _LxStatusNotaInutilizacao;
		// The note's status again (MID_NOTA_NFE.LX_STATUS_NOTA), for the void screen's status field.
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Status Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="LxStatusNotaInutilizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
		public byte LxStatusNotaInutilizacao
		{
			get
			{
				return _LxStatusNotaInutilizacao;
			}
			set
			{
				if ( _LxStatusNotaInutilizacao != value )
				{
					ValidateProperty("LxStatusNotaInutilizacao", value);
					RaiseDataMemberChanging("LxStatusNotaInutilizacao");
					_LxStatusNotaInutilizacao = value;
					RaiseDataMemberChanged("LxStatusNotaInutilizacao");
				}
			}
		}
		
		private byte _LxTipoAutorizacao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.LX_TIPO_AUTORIZACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Lx Tipo Autorizacao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="LxTipoAutorizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_TIPO_AUTORIZACAO]")]
		public byte LxTipoAutorizacao
		{
			get
			{
				return _LxTipoAutorizacao;
			}
			set
			{
				if ( _LxTipoAutorizacao != value )
				{
					ValidateProperty("LxTipoAutorizacao", value);
					RaiseDataMemberChanging("LxTipoAutorizacao");
					_LxTipoAutorizacao = value;
					RaiseDataMemberChanged("LxTipoAutorizacao");
				}
			}
		}
		
		private string _NfEmailTerceiro;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.NF_EMAIL_TERCEIRO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nf Email Terceiro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="NfEmailTerceiro", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(1000)]
		[FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMAIL_TERCEIRO]")]
		public string NfEmailTerceiro
		{
			get
			{
				return _NfEmailTerceiro;
			}
			set
			{
				if ( _NfEmailTerceiro != value )
				{
					ValidateProperty("NfEmailTerceiro", value);
					RaiseDataMemberChanging("NfEmailTerceiro");
					_NfEmailTerceiro = value;
					RaiseDataMemberChanged("NfEmailTerceiro");
				}
			}
		}
		
		private System.DateTime _NfEmissao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.NF_EMISSAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nf Emissao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="NfEmissao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMISSAO]")]
		public System.DateTime NfEmissao
		{
			get
			{
				return _NfEmissao;
			}
			set
			{
				if ( _NfEmissao != value )
				{
					ValidateProperty("NfEmissao", value);
					RaiseDataMemberChanging("NfEmissao");
					_NfEmissao = value;
					RaiseDataMemberChanged("NfEmissao");
				}
			}
		}
		
		private long _NfNumero;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.NF_NUMERO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nf Numero", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO]")]
		public long NfNumero
		{
			get
			{
				return _NfNumero;
			}
			set
			{
				if ( _NfNumero != value )
				{
					ValidateProperty("NfNumero", value);
					RaiseDataMemberChanging("NfNumero");
					_NfNumero = value;
					RaiseDataMemberChanged("NfNumero");
				}
			}
		}
		
		private System.Nullable<long> _NfNumeroFinal;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.NF_NUMERO_FINAL")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nf Numero Final", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="NfNumeroFinal", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO_FINAL]")]
		public System.Nullable<long> NfNumeroFinal
		{
			get
			{
				return _NfNumeroFinal;
			}
			set
			{
				if ( _NfNumeroFinal != value )
				{
					ValidateProperty("NfNumeroFinal", value);
					RaiseDataMemberChanging("NfNumeroFinal");
					_NfNumeroFinal = value;
					RaiseDataMemberChanged("NfNumeroFinal");
				}
			}
		}
		
		private string _NfSerie;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.NF_SERIE")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nf Serie", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_SERIE]")]
		public string NfSerie
		{
			get
			{
				return _NfSerie;
			}
			set
			{
				if ( _NfSerie != value )
				{
					ValidateProperty("NfSerie", value);
					RaiseDataMemberChanging("NfSerie");
					_NfSerie = value;
					RaiseDataMemberChanged("NfSerie");
				}
			}
		}
		
		private string _NomeFantasiaApelido;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable",EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Nome Fantasia Apelido", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
				if ( _NomeFantasiaApelido != value )
				{
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					_NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		
		private string _ProtocoloAutorizacao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.PROTOCOLO_AUTORIZACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Protocolo Autorizacao", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ProtocoloAutorizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_AUTORIZACAO]")]
		public string ProtocoloAutorizacao
		{
			get
			{
				return _ProtocoloAutorizacao;
			}
			set
			{
				if ( _ProtocoloAutorizacao != value )
				{
					ValidateProperty("ProtocoloAutorizacao", value);
					RaiseDataMemberChanging("ProtocoloAutorizacao");
					_ProtocoloAutorizacao = value;
					RaiseDataMemberChanged("ProtocoloAutorizacao");
				}
			}
		}
		
		private string _ProtocoloCancelamento;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.PROTOCOLO_CANCELAMENTO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Protocolo Cancelamento", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ProtocoloCancelamento", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_CANCELAMENTO]")]
		public string ProtocoloCancelamento
		{
			get
			{
				return _ProtocoloCancelamento;
			}
			set
			{
				if ( _ProtocoloCancelamento != value )
				{
					ValidateProperty("ProtocoloCancelamento", value);
					RaiseDataMemberChanging("ProtocoloCancelamento");
					_ProtocoloCancelamento = value;
					RaiseDataMemberChanged("ProtocoloCancelamento");
				}
			}
		}
		
		private string _ProtocoloDenegada;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.PROTOCOLO_DENEGADA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Protocolo Denegada", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ProtocoloDenegada", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_DENEGADA]")]
		public string ProtocoloDenegada
		{
			get
			{
				return _ProtocoloDenegada;
			}
			set
			{
				if ( _ProtocoloDenegada != value )
				{
					ValidateProperty("ProtocoloDenegada", value);
					RaiseDataMemberChanging("ProtocoloDenegada");
					_ProtocoloDenegada = value;
					RaiseDataMemberChanged("ProtocoloDenegada");
				}
			}
		}
		
		private string _ProtocoloInutilizacao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.PROTOCOLO_INUTILIZACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Protocolo Inutilizacao", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ProtocoloInutilizacao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_INUTILIZACAO]")]
		public string ProtocoloInutilizacao
		{
			get
			{
				return _ProtocoloInutilizacao;
			}
			set
			{
				if ( _ProtocoloInutilizacao != value )
				{
					ValidateProperty("ProtocoloInutilizacao", value);
					RaiseDataMemberChanging("ProtocoloInutilizacao");
					_ProtocoloInutilizacao = value;
					RaiseDataMemberChanged("ProtocoloInutilizacao");
				}
			}
		}
		
		private string _XmlDistribuicao;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.XML_DISTRIBUICAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Xml Distribuicao", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="XmlDistribuicao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_DISTRIBUICAO]")]
		public string XmlDistribuicao
		{
			get
			{
				return _XmlDistribuicao;
			}
			set
			{
				if ( _XmlDistribuicao != value )
				{
					ValidateProperty("XmlDistribuicao", value);
					RaiseDataMemberChanging("XmlDistribuicao");
					_XmlDistribuicao = value;
					RaiseDataMemberChanged("XmlDistribuicao");
				}
			}
		}
		
		private string _XmlRecebido;
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.XML_RECEBIDO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Xml Recebido", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="XmlRecebido", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_RECEBIDO]")]
		public string XmlRecebido
		{
			get
			{
				return _XmlRecebido;
			}
			set
			{
				if ( _XmlRecebido != value )
				{
					ValidateProperty("XmlRecebido", value);
					RaiseDataMemberChanging("XmlRecebido");
					_XmlRecebido = value;
					RaiseDataMemberChanged("XmlRecebido");
				}
			}
		}
		
		#endregion

		#region Navigation Properties
		private IEnumerable<MidNotaNfeEvento> _MidNotaNfeEventoList;
		[XmlIgnore()]
		[XmlAttribute()]
		[Composition()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[Association("FK_MidNotaNfeAux_MidNotaNfeEvento", "IdNota", "IdNota", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name="MidNotaNfeEventoList", EmitDefaultValue=true)]
		public IEnumerable<MidNotaNfeEvento> MidNotaNfeEventoList
		{
			get
			{
				if (_MidNotaNfeEventoList == null)
				{
					_MidNotaNfeEventoList = new List<MidNotaNfeEvento>();
				}
				return _MidNotaNfeEventoList;
			}
			set
			{
				if (_MidNotaNfeEventoList != value)
				{
					_MidNotaNfeEventoList = value;
					RaisePropertyChanged("MidNotaNfeEventoList");
				}
			}
		}

		private IEnumerable<MidNotaNfeLog> _MidNotaNfeLogList;
		[XmlIgnore()]
		[XmlAttribute()]
		[Composition()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[Association("FK_MidNotaNfeAux_MidNotaNfeLog", "IdNota", "IdNota", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name="MidNotaNfeLogList", EmitDefaultValue=true)]
		public IEnumerable<MidNotaNfeLog> MidNotaNfeLogList
		{
			get
			{
				if (_MidNotaNfeLogList == null)
				{
					_MidNotaNfeLogList = new List<MidNotaNfeLog>();
				}
				return _MidNotaNfeLogList;
			}
			set
			{
				if (_MidNotaNfeLogList != value)
				{
					_MidNotaNfeLogList = value;
					RaisePropertyChanged("MidNotaNfeLogList");
				}
			}
		}

		private IEnumerable<MidNotaLote> _MidNotaLoteList;
		[XmlIgnore()]
		[XmlAttribute()]
		[Composition()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[Association("FK_MidNotaNfeAux_MidNotaLote", "IdNota", "IdNota", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name="MidNotaLoteList", EmitDefaultValue=true)]
		public IEnumerable<MidNotaLote> MidNotaLoteList
		{
			get
			{
				if (_MidNotaLoteList == null)
				{
					_MidNotaLoteList = new List<MidNotaLote>();
				}
				return _MidNotaLoteList;
			}
			set
			{
				if (_MidNotaLoteList != value)
				{
					_MidNotaLoteList = value;
					RaisePropertyChanged("MidNotaLoteList");
				}
			}
		}
		#endregion

		#region Members
		/// <summary>
		/// Hangs the change set's events, logs and batches of this note (same IdNota, sent without
		/// associations) on it, when it came without children of that kind: each child points at
		/// the note's entry and the note lists the children's entries. True when any were hung.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool originalEntityModified = false;
			int foreignEntityChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);

			List<ChangeSetEntry> thisMidNotaNfeEventoArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaNfeEvento && ((MidNotaNfeEvento)e.Entity).MidNotaNfeAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfeEvento)e.Entity).IdNota == this.IdNota)).ToList();
			if (thisMidNotaNfeEventoArrears.Count > 0 && this.MidNotaNfeEventoList.Count() == 0)
			{
				this.MidNotaNfeEventoList = thisMidNotaNfeEventoArrears.Select(e => (MidNotaNfeEvento)e.Entity).ToList();
				List<int> associations = new List<int>();
				foreach (ChangeSetEntry foreignEntity in thisMidNotaNfeEventoArrears)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaNfeEvento)foreignEntity.Entity).MidNotaNfeAux = this;
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfeAux", new int[] { foreignEntityChangeSetIndex });
				}
				originalEntityModified = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaNfeEventoList", associations.ToArray());
			}

			List<ChangeSetEntry> thisMidNotaNfeLogArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaNfeLog && ((MidNotaNfeLog)e.Entity).MidNotaNfeAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfeLog)e.Entity).IdNota == this.IdNota)).ToList();
			if (thisMidNotaNfeLogArrears.Count > 0 && this.MidNotaNfeLogList.Count() == 0)
			{
				this.MidNotaNfeLogList = thisMidNotaNfeLogArrears.Select(e => (MidNotaNfeLog)e.Entity).ToList();
				List<int> associations = new List<int>();
				foreach (ChangeSetEntry foreignEntity in thisMidNotaNfeLogArrears)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaNfeLog)foreignEntity.Entity).MidNotaNfeAux = this;
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfeAux", new int[] { foreignEntityChangeSetIndex });
				}
				originalEntityModified = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaNfeLogList", associations.ToArray());
			}

			List<ChangeSetEntry> thisMidNotaLoteArrears = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidNotaLote && ((MidNotaLote)e.Entity).MidNotaNfeAux == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLote)e.Entity).IdNota == this.IdNota)).ToList();
			if (thisMidNotaLoteArrears.Count > 0 && this.MidNotaLoteList.Count() == 0)
			{
				this.MidNotaLoteList = thisMidNotaLoteArrears.Select(e => (MidNotaLote)e.Entity).ToList();
				List<int> associations = new List<int>();
				foreach (ChangeSetEntry foreignEntity in thisMidNotaLoteArrears)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(foreignEntity));
					((MidNotaLote)foreignEntity.Entity).MidNotaNfeAux = this;
					foreignEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)foreignEntity.Associations).Add("MidNotaNfeAux", new int[] { foreignEntityChangeSetIndex });
				}
				originalEntityModified = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("MidNotaLoteList", associations.ToArray());
			}
			return originalEntityModified;
		}
		#endregion
	}
}
