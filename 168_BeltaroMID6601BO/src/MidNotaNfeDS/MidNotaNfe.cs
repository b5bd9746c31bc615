/*
 * Holds one MID_NOTA_NFE row as a partial entity, with a private field per column and a public
 * property per field. Each property setter does nothing when the value is equal. Otherwise it
 * validates the new value, raises the changing notification, stores it and raises the changed
 * notification. Attributes on each property carry its column key, display order, length and
 * required flag for serialization and the UI. CnpjCpf, CodigoPfj, NomeFantasiaApelido and
 * DescGrupoEconomico have keys that run through the CADASTRO_EMISSOR and TBC_GRUPO_ECONOMICO
 * relations, and CreateMetaDataMaps ties the other 36 properties to columns. OnAfterAdd draws a
 * random IdNota, every data property has a companion VisualStateRule kept out of serialization,
 * and TemporaryIdNota falls back to IdNota.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Data;
using System.Transactions;
using Beltaro.MID6601.BO.Classes;
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	public partial class MidNotaNfe
	{
		/// <summary>
		/// Backing fields for the data properties. In this class each one is written only by its
		/// own property's setter, after the equality check and validation, so writing a field
		/// directly would skip validation and both change notifications.
		/// </summary>
		private string _ArquivoRecebido;
		private string _ChaveAcessoMid;
		private string _ChaveAcessoRecebida;
		private string _CnpjCpf;
		private string _CodigoPfj;
		private string _CodStatus;
		/// <summary>
		/// Nullable dates start as null, so an entity that has never been filled reports no
		/// timestamp for these events.
		/// </summary>
		private System.Nullable<DateTime> _ConsultaExterna;
		private System.Nullable<DateTime> _DataExportXmlS3;
		private System.Nullable<DateTime> _DataHoraAutorizacao;
		private System.Nullable<DateTime> _DataHoraCancelamento;
		private System.Nullable<DateTime> _DataHoraContingencia;
		private System.Nullable<DateTime> _DataHoraDenegada;
		private System.Nullable<DateTime> _DataHoraInutilizacao;
		/// <summary>
		/// Non-nullable DateTime, so a new entity holds DateTime.MinValue here until a value is
		/// assigned, even though the property is marked required.
		/// </summary>
		private System.DateTime _DataHoraRecepcao;
		private System.Nullable<DateTime> _DataHoraRetorno;
		private string _DescGrupoEconomico;
		private string _DescrStatus;
		/// <summary>
		/// The two foreign-key ints and the key start at 0 until assigned. OnAfterAdd replaces the
		/// key; the foreign keys depend on callers.
		/// </summary>
		private int _IdCadastro;
		private int _IdGpecon;
		private int _IdNota;
		/// <summary>
		/// Both flags start as false.
		/// </summary>
		private bool _IndicaCancelada;
		private bool _IndicaMigracao;
		private string _JustificativaContingencia;
		/// <summary>
		/// These three are bytes, so their values can only range from 0 to 255.
		/// </summary>
		private byte _LxStatusHubfiscal;
		private byte _LxStatusNota;
		private byte _LxTipoAutorizacao;
		private string _NfEmailTerceiro;
		private System.DateTime _NfEmissao;
		/// <summary>
		/// NfNumero is a plain long, while NfNumeroFinal below is nullable and can be left unset.
		/// </summary>
		private long _NfNumero;
		private System.Nullable<long> _NfNumeroFinal;
		private string _NfSerie;
		private string _NomeFantasiaApelido;
		private string _ProtocoloAutorizacao;
		private string _ProtocoloCancelamento;
		private string _ProtocoloContingencia;
		private string _ProtocoloDenegada;
		private string _ProtocoloInutilizacao;
		private string _XmlDistribuicao;
		private string _XmlExportPath;
		private string _XmlRecebido;

		/// <summary>
		/// Maps to ARQUIVO_RECEBIDO and may be null. Unlike most text members it declares no
		/// BeltaroStringLength (Precision[0:0], ObjectClass EditBox), the same as XmlRecebido and
		/// XmlDistribuicao, so no length cap is declared for it.
		/// </summary>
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
				// String != compares by value. Assigning "a.xml" over an existing "a.xml" skips
				// validation and both notifications, while going from null to "" counts as a
				// change.
				if ( _ArquivoRecebido != value )
				{
					// Validation sees the incoming value before anything is stored. If it rejects
					// the value by throwing, the Changing notification never fires and the field
					// keeps its old value.
					ValidateProperty("ArquivoRecebido", value);
					// Changing goes out while the field still holds the old value, and Changed
					// goes out only after the store. Listeners on each side therefore see the
					// state before and after, and moving the assignment would break that.
					RaiseDataMemberChanging("ArquivoRecebido");
					_ArquivoRecebido = value;
					RaiseDataMemberChanged("ArquivoRecebido");
				}
			}
		}
		
		/// <summary>
		/// Optional text capped at 100 characters. It is a separate column from
		/// ChaveAcessoRecebida, and no code here compares or copies one into the other.
		/// </summary>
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
				// Same guard as every data member: equal text returns without any work.
				if ( _ChaveAcessoMid != value )
				{
					ValidateProperty("ChaveAcessoMid", value);
					RaiseDataMemberChanging("ChaveAcessoMid");
					_ChaveAcessoMid = value;
					RaiseDataMemberChanged("ChaveAcessoMid");
				}
			}
		}
		
		/// <summary>
		/// Nullable, at most 100 characters, and mapped to CHAVE_ACESSO_RECEBIDA as a plain column
		/// in CreateMetaDataMaps.
		/// </summary>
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
		
		/// <summary>
		/// Its EdmKey runs through CADASTRO_EMISSOR.CADASTRO to CNPJ_CPF, and its LookUpInfo names
		/// LookUpCadastroEmissor, the lookup it shares with IdCadastro. CreateMetaDataMaps has no
		/// entry for it, FunctionalPoint marks it IsEditable[false], and BeltaroStringLength caps
		/// it at 20.
		/// </summary>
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
				// With "123" stored, setting "123" again returns at once, so no validation or
				// notification runs for a repeated value.
				if ( _CnpjCpf != value )
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		
		/// <summary>
		/// Another value reached through the CADASTRO_EMISSOR relation. It is capped at 18
		/// characters, flagged IsEditable[false] in FunctionalPoint and has no entry in the column
		/// map.
		/// </summary>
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
		
		/// <summary>
		/// Nullable text of at most 10 characters at COD_STATUS. ProcessoIncompleto in the
		/// domain-service part takes a value under the same name and hands it to the rules class,
		/// not to this property.
		/// </summary>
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
		
		/// <summary>
		/// Nullable DateTime. With !=, null against null is equal and null against any date is
		/// unequal, so clearing a set date raises both notifications. If DataFormatString[d] is
		/// applied as a .NET format, it shows only the date part of the value.
		/// </summary>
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
		
		/// <summary>
		/// Stored at DATA_EXPORT_XML_S3. DateTime equality compares ticks only, so assigning the
		/// same instant with a different DateTimeKind counts as no change and the stored Kind stays
		/// as it was.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.DATA_EXPORT_XML_S3")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Export Xml S3", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="DataExportXmlS3", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_EXPORT_XML_S3]")]
		public System.Nullable<DateTime> DataExportXmlS3
		{
			get
			{
				return _DataExportXmlS3;
			}
			set
			{
				if ( _DataExportXmlS3 != value )
				{
					ValidateProperty("DataExportXmlS3", value);
					RaiseDataMemberChanging("DataExportXmlS3");
					_DataExportXmlS3 = value;
					RaiseDataMemberChanged("DataExportXmlS3");
				}
			}
		}
		
		/// <summary>
		/// Among the dates, only DataHoraRecepcao and NfEmissao are required. This one and the
		/// Cancelamento, Contingencia, Denegada and Inutilizacao timestamps may all stay null.
		/// </summary>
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
		
		/// <summary>
		/// Independent of IndicaCancelada. Setting this date does not touch the flag, and neither
		/// setter reads the other.
		/// </summary>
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
		
		/// <summary>
		/// No code in this class keeps this date in step with ProtocoloContingencia or
		/// JustificativaContingencia; each has its own setter and its own column.
		/// </summary>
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
		
		/// <summary>
		/// Nullable timestamp with its own column, DATA_HORA_DENEGADA. It is paired by name only
		/// with ProtocoloDenegada, and nothing here enforces that pairing.
		/// </summary>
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
		
		/// <summary>
		/// Nullable timestamp at DATA_HORA_INUTILIZACAO. It has no link in code to
		/// ProtocoloInutilizacao.
		/// </summary>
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
		
		/// <summary>
		/// Required through both DataMember(IsRequired) and BeltaroRequired, with IsNull[false]. As
		/// a non-nullable DateTime it always holds a value, DateTime.MinValue until a date is set.
		/// </summary>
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
		
		/// <summary>
		/// Nullable timestamp mapped to DATA_HORA_RETORNO, with the same null-versus-date
		/// comparison rules as the other optional dates.
		/// </summary>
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
		
		/// <summary>
		/// Required and up to 60 characters. Its EdmKey runs through TBC_GRUPO_ECONOMICO, and it
		/// uses the LookUpTbcGrupoEconomico lookup shared with IdGpecon. It has no entry in the
		/// column map, so it has no MID_NOTA_NFE column of its own there.
		/// </summary>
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
		
		/// <summary>
		/// Optional status text of up to 250 characters, the longest cap after NfEmailTerceiro.
		/// </summary>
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
		
		/// <summary>
		/// Required int shown through ObjectClass LookUpTextBox. CreateMetaDataMaps lists it as a
		/// foreign key to MID6601.MID_CADASTRO through the CADASTRO_EMISSOR relation, and the three
		/// CADASTRO_EMISSOR text members share its lookup. It reads 0 until set.
		/// </summary>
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
				// Int comparison: assigning 0 to a fresh entity is no change and raises nothing.
				if ( _IdCadastro != value )
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		
		/// <summary>
		/// Required int, the foreign key that CreateMetaDataMaps ties to
		/// MID6601.TBC_GRUPO_ECONOMICO through the TBC_GRUPO_ECONOMICO relation. DescGrupoEconomico
		/// shares its lookup.
		/// </summary>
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
		
		/// <summary>
		/// The only member with KeyAttribute and the single IsKey entry in the column map.
		/// FunctionalPoint flags IsAutomaticSequency[true], and OnAfterAdd fills the key with a
		/// random non-negative int. TemporaryIdNota copies this value on a read where its own value
		/// is reported unset.
		/// </summary>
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
				// An IdNota change still runs through validation and both notifications, including
				// the assignment made by OnAfterAdd.
				if ( _IdNota != value )
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		
		/// <summary>
		/// Required bool, false by default. No other member here reads or sets it.
		/// </summary>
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
		
		/// <summary>
		/// Required bool at INDICA_MIGRACAO, false by default.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.INDICA_MIGRACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Indica Migracao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IndicaMigracao", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.INDICA_MIGRACAO]")]
		public bool IndicaMigracao
		{
			get
			{
				return _IndicaMigracao;
			}
			set
			{
				if ( _IndicaMigracao != value )
				{
					ValidateProperty("IndicaMigracao", value);
					RaiseDataMemberChanging("IndicaMigracao");
					_IndicaMigracao = value;
					RaiseDataMemberChanged("IndicaMigracao");
				}
			}
		}
		
		/// <summary>
		/// Optional text of at most 100 characters at JUSTIFICATIVA_CONTINGENCIA.
		/// </summary>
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
		
		/// <summary>
		/// Required byte with Precision[3:0], so it holds 0 to 255. No code here gives meaning to
		/// the values.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.LX_STATUS_HUBFISCAL")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Lx Status Hubfiscal", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="LxStatusHubfiscal", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_HUBFISCAL]")]
		public byte LxStatusHubfiscal
		{
			get
			{
				return _LxStatusHubfiscal;
			}
			set
			{
				if ( _LxStatusHubfiscal != value )
				{
					ValidateProperty("LxStatusHubfiscal", value);
					RaiseDataMemberChanging("LxStatusHubfiscal");
					_LxStatusHubfiscal = value;
					RaiseDataMemberChanged("LxStatusHubfiscal");
				}
			}
		}
		
		/// <summary>
		/// Required byte at LX_STATUS_NOTA. ProcessoIncompleto takes an int under this name and
		/// passes it to Atualiza_Status_nota rather than to this property, which itself holds only
		/// 0 to 255.
		/// </summary>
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
		
		/// <summary>
		/// Required byte at LX_TIPO_AUTORIZACAO, with the same 0 to 255 range as the other two byte
		/// members.
		/// </summary>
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
		
		/// <summary>
		/// Optional text with the largest declared cap, 1000 characters, shown through ObjectClass
		/// EditBox.
		/// </summary>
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
		
		/// <summary>
		/// Required DateTime like DataHoraRecepcao. It holds DateTime.MinValue until assigned and
		/// is compared by ticks in the setter.
		/// </summary>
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
		
		/// <summary>
		/// Required long with Precision[24:0]. Because it is a plain long, 0 is a valid stored
		/// value and not an absence.
		/// </summary>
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
		
		/// <summary>
		/// Nullable long at NF_NUMERO_FINAL. Going from null to 0 counts as a change, and going
		/// from 5 to 5 does not.
		/// </summary>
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
		
		/// <summary>
		/// Required text of at most 6 characters. The string type still allows null here; only the
		/// attributes declare the requirement.
		/// </summary>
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
		
		/// <summary>
		/// Up to 40 characters, reached through CADASTRO_EMISSOR.CADASTRO. It shares
		/// LookUpCadastroEmissor with IdCadastro, is absent from the column map and is flagged
		/// IsEditable[false].
		/// </summary>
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
		
		/// <summary>
		/// Optional text of at most 100 characters. The five Protocolo members each have the same
		/// cap and their own column.
		/// </summary>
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
		
		/// <summary>
		/// Optional, at most 100 characters. GetXmlDistribuicaoDoEventoDeCancelamento takes a
		/// protocol string as an argument and does not read this property.
		/// </summary>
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
		
		/// <summary>
		/// Optional protocol text at PROTOCOLO_CONTINGENCIA, capped at 100 characters.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.PROTOCOLO_CONTINGENCIA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Protocolo Contingencia", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="ProtocoloContingencia", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_CONTINGENCIA]")]
		public string ProtocoloContingencia
		{
			get
			{
				return _ProtocoloContingencia;
			}
			set
			{
				if ( _ProtocoloContingencia != value )
				{
					ValidateProperty("ProtocoloContingencia", value);
					RaiseDataMemberChanging("ProtocoloContingencia");
					_ProtocoloContingencia = value;
					RaiseDataMemberChanged("ProtocoloContingencia");
				}
			}
		}
		
		/// <summary>
		/// Optional protocol text at PROTOCOLO_DENEGADA, capped at 100 characters.
		/// </summary>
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
		
		/// <summary>
		/// Optional protocol text at PROTOCOLO_INUTILIZACAO, capped at 100 characters.
		/// </summary>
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
		
		/// <summary>
		/// Nullable and without a declared length. It is separate from the XmlEventoDistribuicao
		/// value that GetXmlDistribuicaoDoEventoDeCancelamento reads from event rows.
		/// </summary>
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
		
		/// <summary>
		/// Optional text capped at 150 characters at XML_EXPORT_PATH. It is not tied to
		/// DataExportXmlS3 in code.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_NOTA_NFE.XML_EXPORT_PATH")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Xml Export Path", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="XmlExportPath", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(150)]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_EXPORT_PATH]")]
		public string XmlExportPath
		{
			get
			{
				return _XmlExportPath;
			}
			set
			{
				if ( _XmlExportPath != value )
				{
					ValidateProperty("XmlExportPath", value);
					RaiseDataMemberChanging("XmlExportPath");
					_XmlExportPath = value;
					RaiseDataMemberChanged("XmlExportPath");
				}
			}
		}
		
		/// <summary>
		/// Nullable and without a declared length, like XmlDistribuicao and ArquivoRecebido.
		/// </summary>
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

		#region Extensibility Method Definitions

		/// <summary>Creates the metadatas.</summary>
		/// <returns>List of EdmEntityMetaData</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            // Starts from the base list so that mappings the base supplies are kept, and this
            // entity's entry is then found there or added to it.
            List<EdmEntityMetaData> mappingList = base.CreateMetaDataMaps();			
			
			// Looks the entry up by its qualified set name. FirstOrDefault yields null when the
			// base list has no such entry, and the branch below handles that case.
			EdmEntityMetaData metadata = mappingList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE").FirstOrDefault();			
			
			if (metadata == null) 
			{			
				// Built with EDM.MID_NOTA_NFE as its type and CheckExistence false. It is added to
				// the same list, so the property maps below land in whichever entry was found or
				// created.
				metadata = new EdmEntityMetaData()
				{
					CheckExistence = false, //Preencher como TRUE para que seja verificada a 
					                        //existência da entidade no repositório.
					EdmEntityType = typeof(EDM.MID_NOTA_NFE),
					QualifiedEntitySetName = "MID6601.MID_NOTA_NFE"
				};
				mappingList.Add(metadata);
			}

			// The key entry ties IdNota to ID_NOTA with IsKey true. It and the two foreign-key
			// entries are the only ones that set TargetKeyName.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){TargetKeyName = "",IsKey = true,IsFK = false,Source = "IdNota",Target = "ID_NOTA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			// Thirty-three plain column maps follow, each with IsKey and IsFK false and the same
			// set and relation. Source must match the property name exactly, so renaming a
			// property also means editing its Source string here.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "NfSerie",Target = "NF_SERIE", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "NfNumero",Target = "NF_NUMERO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "CodStatus",Target = "COD_STATUS", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "NfEmissao",Target = "NF_EMISSAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DescrStatus",Target = "DESCR_STATUS", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "XmlRecebido",Target = "XML_RECEBIDO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "LxStatusNota",Target = "LX_STATUS_NOTA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "IndicaMigracao",Target = "INDICA_MIGRACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "NfNumeroFinal",Target = "NF_NUMERO_FINAL", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "XmlExportPath",Target = "XML_EXPORT_PATH", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ArquivoRecebido",Target = "ARQUIVO_RECEBIDO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ChaveAcessoMid",Target = "CHAVE_ACESSO_MID", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ConsultaExterna",Target = "CONSULTA_EXTERNA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "IndicaCancelada",Target = "INDICA_CANCELADA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "XmlDistribuicao",Target = "XML_DISTRIBUICAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraRetorno",Target = "DATA_HORA_RETORNO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "NfEmailTerceiro",Target = "NF_EMAIL_TERCEIRO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataExportXmlS3",Target = "DATA_EXPORT_XML_S3", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraDenegada",Target = "DATA_HORA_DENEGADA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraRecepcao",Target = "DATA_HORA_RECEPCAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ProtocoloDenegada",Target = "PROTOCOLO_DENEGADA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "LxStatusHubfiscal",Target = "LX_STATUS_HUBFISCAL", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "LxTipoAutorizacao",Target = "LX_TIPO_AUTORIZACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ChaveAcessoRecebida",Target = "CHAVE_ACESSO_RECEBIDA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraAutorizacao",Target = "DATA_HORA_AUTORIZACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ProtocoloAutorizacao",Target = "PROTOCOLO_AUTORIZACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraCancelamento",Target = "DATA_HORA_CANCELAMENTO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraContingencia",Target = "DATA_HORA_CONTINGENCIA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "DataHoraInutilizacao",Target = "DATA_HORA_INUTILIZACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ProtocoloCancelamento",Target = "PROTOCOLO_CANCELAMENTO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ProtocoloContingencia",Target = "PROTOCOLO_CONTINGENCIA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "ProtocoloInutilizacao",Target = "PROTOCOLO_INUTILIZACAO", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){IsKey = false,IsFK = false,Source = "JustificativaContingencia",Target = "JUSTIFICATIVA_CONTINGENCIA", QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE"});
			// The two foreign keys name other entity sets. IdCadastro goes to MID_CADASTRO's
			// ID_CADASTRO through CADASTRO_EMISSOR, and IdGpecon goes to TBC_GRUPO_ECONOMICO's
			// ID_GPECON through the relation of that name.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){TargetKeyName = "",IsKey = false,IsFK = true,Source = "IdCadastro",Target = "ID_CADASTRO", QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap(){TargetKeyName = "",IsKey = false,IsFK = true,Source = "IdGpecon",Target = "ID_GPECON", QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});

			// Returns the whole list, base entries included, and not only this entity's entry.
			return mappingList;
		}
		
		/// <summary>
		/// Assigns the key through the IdNota setter, so validation and change notifications run as
		/// for any edit. The mask also maps bytes 00 00 00 80 (int.MinValue) to 0. If IdNota is
		/// still 0, that draw leaves the setter seeing no change.
		/// </summary>
		public void OnAfterAdd()
        {
            // BitConverter reads the first four Guid bytes in machine byte order. On
            // little-endian, bytes 01 00 00 80 become -2147483647, and masking off the sign bit
            // turns that into 1. Two notes can still draw the same key.
            this.IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete() { }

        /// <summary>
        /// Excluded from both DataContract and XML serialization, and its getter returns null in
        /// every case.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

		#endregion

		#region State Rule Definitions

		/// <summary>
		/// Each data member has one VisualStateRule field and property of this shape. They hold UI
		/// state only: IgnoreDataMember and XmlIgnore keep them out of serialization, and the
		/// column map has no entries for them.
		/// </summary>
		private VisualStateRule _ArquivoRecebidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ArquivoRecebidoStateRule
		{
			get
			{
				return _ArquivoRecebidoStateRule;
			}
			set
			{
				// Unlike the data members, these setters run no validation and no changing
				// notification. They only store the value and raise a single property-changed
				// event.
				if ( _ArquivoRecebidoStateRule != value )
				{
					_ArquivoRecebidoStateRule = value;
					// Uses RaisePropertyChanged rather than the data-member notifications, so
					// setting a rule does not count as a change to the row's data.
					RaisePropertyChanged("ArquivoRecebidoStateRule");
				}
			}
		}
		
		private VisualStateRule _ChaveAcessoMidStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ChaveAcessoMidStateRule
		{
			get
			{
				return _ChaveAcessoMidStateRule;
			}
			set
			{
				if ( _ChaveAcessoMidStateRule != value )
				{
					_ChaveAcessoMidStateRule = value;
					RaisePropertyChanged("ChaveAcessoMidStateRule");
				}
			}
		}
		
		private VisualStateRule _ChaveAcessoRecebidaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ChaveAcessoRecebidaStateRule
		{
			get
			{
				return _ChaveAcessoRecebidaStateRule;
			}
			set
			{
				if ( _ChaveAcessoRecebidaStateRule != value )
				{
					_ChaveAcessoRecebidaStateRule = value;
					RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
				}
			}
		}
		
		private VisualStateRule _CnpjCpfStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if ( _CnpjCpfStateRule != value )
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		
		private VisualStateRule _CodigoPfjStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return _CodigoPfjStateRule;
			}
			set
			{
				if ( _CodigoPfjStateRule != value )
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}
		
		private VisualStateRule _CodStatusStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodStatusStateRule
		{
			get
			{
				return _CodStatusStateRule;
			}
			set
			{
				if ( _CodStatusStateRule != value )
				{
					_CodStatusStateRule = value;
					RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}
		
		private VisualStateRule _ConsultaExternaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ConsultaExternaStateRule
		{
			get
			{
				return _ConsultaExternaStateRule;
			}
			set
			{
				if ( _ConsultaExternaStateRule != value )
				{
					_ConsultaExternaStateRule = value;
					RaisePropertyChanged("ConsultaExternaStateRule");
				}
			}
		}
		
		private VisualStateRule _DataExportXmlS3StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataExportXmlS3StateRule
		{
			get
			{
				return _DataExportXmlS3StateRule;
			}
			set
			{
				if ( _DataExportXmlS3StateRule != value )
				{
					_DataExportXmlS3StateRule = value;
					RaisePropertyChanged("DataExportXmlS3StateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraAutorizacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraAutorizacaoStateRule
		{
			get
			{
				return _DataHoraAutorizacaoStateRule;
			}
			set
			{
				if ( _DataHoraAutorizacaoStateRule != value )
				{
					_DataHoraAutorizacaoStateRule = value;
					RaisePropertyChanged("DataHoraAutorizacaoStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraCancelamentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraCancelamentoStateRule
		{
			get
			{
				return _DataHoraCancelamentoStateRule;
			}
			set
			{
				if ( _DataHoraCancelamentoStateRule != value )
				{
					_DataHoraCancelamentoStateRule = value;
					RaisePropertyChanged("DataHoraCancelamentoStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraContingenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraContingenciaStateRule
		{
			get
			{
				return _DataHoraContingenciaStateRule;
			}
			set
			{
				if ( _DataHoraContingenciaStateRule != value )
				{
					_DataHoraContingenciaStateRule = value;
					RaisePropertyChanged("DataHoraContingenciaStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraDenegadaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraDenegadaStateRule
		{
			get
			{
				return _DataHoraDenegadaStateRule;
			}
			set
			{
				if ( _DataHoraDenegadaStateRule != value )
				{
					_DataHoraDenegadaStateRule = value;
					RaisePropertyChanged("DataHoraDenegadaStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraInutilizacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraInutilizacaoStateRule
		{
			get
			{
				return _DataHoraInutilizacaoStateRule;
			}
			set
			{
				if ( _DataHoraInutilizacaoStateRule != value )
				{
					_DataHoraInutilizacaoStateRule = value;
					RaisePropertyChanged("DataHoraInutilizacaoStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraRecepcaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraRecepcaoStateRule
		{
			get
			{
				return _DataHoraRecepcaoStateRule;
			}
			set
			{
				if ( _DataHoraRecepcaoStateRule != value )
				{
					_DataHoraRecepcaoStateRule = value;
					RaisePropertyChanged("DataHoraRecepcaoStateRule");
				}
			}
		}
		
		private VisualStateRule _DataHoraRetornoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraRetornoStateRule
		{
			get
			{
				return _DataHoraRetornoStateRule;
			}
			set
			{
				if ( _DataHoraRetornoStateRule != value )
				{
					_DataHoraRetornoStateRule = value;
					RaisePropertyChanged("DataHoraRetornoStateRule");
				}
			}
		}
		
		private VisualStateRule _DescGrupoEconomicoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescGrupoEconomicoStateRule
		{
			get
			{
				return _DescGrupoEconomicoStateRule;
			}
			set
			{
				if ( _DescGrupoEconomicoStateRule != value )
				{
					_DescGrupoEconomicoStateRule = value;
					RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		}
		
		private VisualStateRule _DescrStatusStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescrStatusStateRule
		{
			get
			{
				return _DescrStatusStateRule;
			}
			set
			{
				if ( _DescrStatusStateRule != value )
				{
					_DescrStatusStateRule = value;
					RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}
		
		private VisualStateRule _IdCadastroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if ( _IdCadastroStateRule != value )
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		
		private VisualStateRule _IdGpeconStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdGpeconStateRule
		{
			get
			{
				return _IdGpeconStateRule;
			}
			set
			{
				if ( _IdGpeconStateRule != value )
				{
					_IdGpeconStateRule = value;
					RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the key member IdNota. It follows the same pattern as the others, with no
		/// special handling for the key.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdNotaStateRule
		{
			get
			{
				return _IdNotaStateRule;
			}
			set
			{
				if ( _IdNotaStateRule != value )
				{
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		
		private VisualStateRule _IndicaCanceladaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaCanceladaStateRule
		{
			get
			{
				return _IndicaCanceladaStateRule;
			}
			set
			{
				if ( _IndicaCanceladaStateRule != value )
				{
					_IndicaCanceladaStateRule = value;
					RaisePropertyChanged("IndicaCanceladaStateRule");
				}
			}
		}
		
		private VisualStateRule _IndicaMigracaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaMigracaoStateRule
		{
			get
			{
				return _IndicaMigracaoStateRule;
			}
			set
			{
				if ( _IndicaMigracaoStateRule != value )
				{
					_IndicaMigracaoStateRule = value;
					RaisePropertyChanged("IndicaMigracaoStateRule");
				}
			}
		}
		
		private VisualStateRule _JustificativaContingenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule JustificativaContingenciaStateRule
		{
			get
			{
				return _JustificativaContingenciaStateRule;
			}
			set
			{
				if ( _JustificativaContingenciaStateRule != value )
				{
					_JustificativaContingenciaStateRule = value;
					RaisePropertyChanged("JustificativaContingenciaStateRule");
				}
			}
		}
		
		private VisualStateRule _LxStatusHubfiscalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusHubfiscalStateRule
		{
			get
			{
				return _LxStatusHubfiscalStateRule;
			}
			set
			{
				if ( _LxStatusHubfiscalStateRule != value )
				{
					_LxStatusHubfiscalStateRule = value;
					RaisePropertyChanged("LxStatusHubfiscalStateRule");
				}
			}
		}
		
		private VisualStateRule _LxStatusNotaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusNotaStateRule
		{
			get
			{
				return _LxStatusNotaStateRule;
			}
			set
			{
				if ( _LxStatusNotaStateRule != value )
				{
					_LxStatusNotaStateRule = value;
					RaisePropertyChanged("LxStatusNotaStateRule");
				}
			}
		}
		
		private VisualStateRule _LxTipoAutorizacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoAutorizacaoStateRule
		{
			get
			{
				return _LxTipoAutorizacaoStateRule;
			}
			set
			{
				if ( _LxTipoAutorizacaoStateRule != value )
				{
					_LxTipoAutorizacaoStateRule = value;
					RaisePropertyChanged("LxTipoAutorizacaoStateRule");
				}
			}
		}
		
		private VisualStateRule _NfEmailTerceiroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfEmailTerceiroStateRule
		{
			get
			{
				return _NfEmailTerceiroStateRule;
			}
			set
			{
				if ( _NfEmailTerceiroStateRule != value )
				{
					_NfEmailTerceiroStateRule = value;
					RaisePropertyChanged("NfEmailTerceiroStateRule");
				}
			}
		}
		
		private VisualStateRule _NfEmissaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfEmissaoStateRule
		{
			get
			{
				return _NfEmissaoStateRule;
			}
			set
			{
				if ( _NfEmissaoStateRule != value )
				{
					_NfEmissaoStateRule = value;
					RaisePropertyChanged("NfEmissaoStateRule");
				}
			}
		}
		
		private VisualStateRule _NfNumeroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfNumeroStateRule
		{
			get
			{
				return _NfNumeroStateRule;
			}
			set
			{
				if ( _NfNumeroStateRule != value )
				{
					_NfNumeroStateRule = value;
					RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}
		
		private VisualStateRule _NfNumeroFinalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfNumeroFinalStateRule
		{
			get
			{
				return _NfNumeroFinalStateRule;
			}
			set
			{
				if ( _NfNumeroFinalStateRule != value )
				{
					_NfNumeroFinalStateRule = value;
					RaisePropertyChanged("NfNumeroFinalStateRule");
				}
			}
		}
		
		private VisualStateRule _NfSerieStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfSerieStateRule
		{
			get
			{
				return _NfSerieStateRule;
			}
			set
			{
				if ( _NfSerieStateRule != value )
				{
					_NfSerieStateRule = value;
					RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}
		
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if ( _NomeFantasiaApelidoStateRule != value )
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		
		private VisualStateRule _ProtocoloAutorizacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloAutorizacaoStateRule
		{
			get
			{
				return _ProtocoloAutorizacaoStateRule;
			}
			set
			{
				if ( _ProtocoloAutorizacaoStateRule != value )
				{
					_ProtocoloAutorizacaoStateRule = value;
					RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
				}
			}
		}
		
		private VisualStateRule _ProtocoloCancelamentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloCancelamentoStateRule
		{
			get
			{
				return _ProtocoloCancelamentoStateRule;
			}
			set
			{
				if ( _ProtocoloCancelamentoStateRule != value )
				{
					_ProtocoloCancelamentoStateRule = value;
					RaisePropertyChanged("ProtocoloCancelamentoStateRule");
				}
			}
		}
		
		private VisualStateRule _ProtocoloContingenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloContingenciaStateRule
		{
			get
			{
				return _ProtocoloContingenciaStateRule;
			}
			set
			{
				if ( _ProtocoloContingenciaStateRule != value )
				{
					_ProtocoloContingenciaStateRule = value;
					RaisePropertyChanged("ProtocoloContingenciaStateRule");
				}
			}
		}
		
		private VisualStateRule _ProtocoloDenegadaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloDenegadaStateRule
		{
			get
			{
				return _ProtocoloDenegadaStateRule;
			}
			set
			{
				if ( _ProtocoloDenegadaStateRule != value )
				{
					_ProtocoloDenegadaStateRule = value;
					RaisePropertyChanged("ProtocoloDenegadaStateRule");
				}
			}
		}
		
		private VisualStateRule _ProtocoloInutilizacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloInutilizacaoStateRule
		{
			get
			{
				return _ProtocoloInutilizacaoStateRule;
			}
			set
			{
				if ( _ProtocoloInutilizacaoStateRule != value )
				{
					_ProtocoloInutilizacaoStateRule = value;
					RaisePropertyChanged("ProtocoloInutilizacaoStateRule");
				}
			}
		}
		
		private VisualStateRule _XmlDistribuicaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlDistribuicaoStateRule
		{
			get
			{
				return _XmlDistribuicaoStateRule;
			}
			set
			{
				if ( _XmlDistribuicaoStateRule != value )
				{
					_XmlDistribuicaoStateRule = value;
					RaisePropertyChanged("XmlDistribuicaoStateRule");
				}
			}
		}
		
		private VisualStateRule _XmlExportPathStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlExportPathStateRule
		{
			get
			{
				return _XmlExportPathStateRule;
			}
			set
			{
				if ( _XmlExportPathStateRule != value )
				{
					_XmlExportPathStateRule = value;
					RaisePropertyChanged("XmlExportPathStateRule");
				}
			}
		}
		
		private VisualStateRule _XmlRecebidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlRecebidoStateRule
		{
			get
			{
				return _XmlRecebidoStateRule;
			}
			set
			{
				if ( _XmlRecebidoStateRule != value )
				{
					_XmlRecebidoStateRule = value;
					RaisePropertyChanged("XmlRecebidoStateRule");
				}
			}
		}
		#endregion

	
		#region ITemporaryKeyEntity Members
		/// <summary>
		/// Starts at default(int), which is 0, and is exchanged under the DataMember name
		/// EntityKeyLocalRelation rather than its property name.
		/// </summary>
		private int _TemporaryIdNota = default(int);

		/// <summary>
		///Property for Temporary Key: TemporaryIdNota for the replication define a relation client side between TemporaryIdNota created in runtime
		///and IdNota defined at server side.
		///</summary>
		[XmlAttribute(), DataMember(Name = "EntityKeyLocalRelation")]
		[Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", ResourceType = null, Order = 15, AutoGenerateField = false, GroupName = "")]
		[EditableAttribute(true)]
		public int TemporaryIdNota
		{
			// On a read where IsNullOrEmpty reports the stored value as unset, the getter writes
			// _IdNota into the field and returns it, so reading has a side effect. If 42 is then
			// not reported unset, a first read with IdNota 42 caches 42, and a later change of
			// IdNota to 7 still reads back 42.
			get { return (_TemporaryIdNota.IsNullOrEmpty()) ? _TemporaryIdNota = _IdNota : _TemporaryIdNota; }
			set
			{
				// This setter runs no validation and raises no notification. A set value is
				// returned by later reads for as long as IsNullOrEmpty does not report it unset.
				if ( _TemporaryIdNota != value )
				{
					_TemporaryIdNota = value;
				}
			}
		}
		#endregion
	}
}
