/*
 * Represents one row of the LX_IMP_MFD_E01 table from the POS9508 model as a serializable entity
 * that raises change notifications. Its composite key is DataFinal, DataInicial, MfAdicional,
 * SerieEcf and TipoRegistro. Every column property runs validation, then a changing notification
 * and then a changed notification around its assignment. A parallel set of VisualStateRule
 * properties holds per-field display state outside XML and data-contract serialization. FiltroRep
 * and TabelaRep are filled from expressions declared in their attributes, and OnSearching joins on
 * them against the LJ_ETL_REPOSITORIO log. CreateMetaDataMaps tells the server side which property
 * feeds which table column and which of them are keys.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE01
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	/// <summary>
	/// There are no comments for BO.LjEtlLxImpMfdE01.LxImpMfdE01 in the schema.
	/// </summary>
	/// <EntitySet>LxImpMfdE01</EntitySet>
	[Serializable]
	[DataContract(Name = "LxImpMfdE01", IsReference=false)]
	[BeltaroPublicationView(PrimaryKeys="LX_IMP_MFD_E01.DATA_FINAL,LX_IMP_MFD_E01.DATA_INICIAL,LX_IMP_MFD_E01.MF_ADICIONAL,LX_IMP_MFD_E01.SERIE_ECF,LX_IMP_MFD_E01.TIPO_REGISTRO", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;
            if (_tipoRegistro == null) _tipoRegistro =  String.Empty;")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxImpMfdE01DomainService:LxStatusRegistro];CompositionHierarchy[LxImpMfdE01];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_IMP_MFD_E01];EdmParentEntityName[];IsIQueryable[true]")]
	public class LxImpMfdE01 : Entity
	{
		#region Simple Properties
		
		/// <summary>
		/// Backing field for CmdGeracao. The attributes cap it at 3 characters and mark the column
		/// as nullable and not part of the key, so null is a legal stored value and the getter
		/// returns it unchanged.
		/// </summary>
		string _CmdGeracao;
		/// <summary>
		/// There are no comments for CmdGeracao in the schema.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.CMD_GERACAO]")]
		[DataMember(Name="CmdGeracao", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(3)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.CMD_GERACAO")]
		[Editable(true)]
		[Display(Name="Cmd Geracao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string CmdGeracao
		{
			// Plain read of the field with no normalisation, unlike the three string key
			// properties further down, which turn null into an empty string.
			get
			{
				return _CmdGeracao;
			}
			set
			{
				// The string inequality check makes re-assigning identical text a no-op. No
				// validation runs and no events fire, and null to null is also treated as
				// unchanged.
				if (_CmdGeracao != value)
				{
					// Validation gets the proposed value while the field still holds the old one.
					// It therefore runs before any listener hears about the change, and the field
					// is assigned only if the call returns normally.
					ValidateProperty("CmdGeracao", value);
					// Listeners that read the property during this notification still see the old
					// value, because the assignment happens only on the next line.
					RaiseDataMemberChanging("CmdGeracao");
					_CmdGeracao = value;
					// Raised after the assignment so that listeners read the new value. Moving it
					// above the assignment would hand them stale data.
					RaiseDataMemberChanged("CmdGeracao");
				}
			}
		}
		
		/// <summary>
		/// Backing field for CnpjUsuario, capped at 14 characters by its length attribute. It is
		/// nullable and not part of the key, and its setter follows the same validate, changing,
		/// assign, changed sequence as CmdGeracao.
		/// </summary>
		string _CnpjUsuario;
		/// <summary>
		/// There are no comments for CnpjUsuario in the schema.
		/// </summary>
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.CNPJ_USUARIO]")]
		[DataMember(Name="CnpjUsuario", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(14)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.CNPJ_USUARIO")]
		[Editable(true)]
		[Display(Name="Cnpj Usuario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string CnpjUsuario
		{
			get
			{
				return _CnpjUsuario;
			}
			set
			{
				if (_CnpjUsuario != value)
				{
					ValidateProperty("CnpjUsuario", value);
					RaiseDataMemberChanging("CnpjUsuario");
					_CnpjUsuario = value;
					RaiseDataMemberChanged("CnpjUsuario");
				}
			}
		}
		
		/// <summary>
		/// Backing field for the nullable int Cro. Null means the column holds no value, and the
		/// property is not part of the key.
		/// </summary>
		System.Nullable<int> _Cro;
		/// <summary>
		/// There are no comments for Cro in the schema.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.CRO]")]
		[DataMember(Name="Cro", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.CRO")]
		[Editable(true)]
		[Display(Name="Cro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> Cro
		{
			get
			{
				return _Cro;
			}
			set
			{
				// This is the lifted != on int?, so null and 0 count as different values. Changing
				// null to 0 raises both events, while two nulls compare equal and do nothing.
				if (_Cro != value)
				{
					ValidateProperty("Cro", value);
					RaiseDataMemberChanging("Cro");
					_Cro = value;
					RaiseDataMemberChanged("Cro");
				}
			}
		}
		
		/// <summary>
		/// Nullable int backing CrzFinal. It follows the same null-versus-zero comparison rule as
		/// Cro, so setting 0 over null counts as a change.
		/// </summary>
		System.Nullable<int> _CrzFinal;
		/// <summary>
		/// There are no comments for CrzFinal in the schema.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.CRZ_FINAL]")]
		[DataMember(Name="CrzFinal", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.CRZ_FINAL")]
		[Editable(true)]
		[Display(Name="Crz Final", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> CrzFinal
		{
			get
			{
				return _CrzFinal;
			}
			set
			{
				if (_CrzFinal != value)
				{
					ValidateProperty("CrzFinal", value);
					RaiseDataMemberChanging("CrzFinal");
					_CrzFinal = value;
					RaiseDataMemberChanged("CrzFinal");
				}
			}
		}
		
		/// <summary>
		/// Nullable int backing CrzInicial. It is compared and notified exactly like CrzFinal.
		/// </summary>
		System.Nullable<int> _CrzInicial;
		/// <summary>
		/// There are no comments for CrzInicial in the schema.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.CRZ_INICIAL]")]
		[DataMember(Name="CrzInicial", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.CRZ_INICIAL")]
		[Editable(true)]
		[Display(Name="Crz Inicial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> CrzInicial
		{
			get
			{
				return _CrzInicial;
			}
			set
			{
				if (_CrzInicial != value)
				{
					ValidateProperty("CrzInicial", value);
					RaiseDataMemberChanging("CrzInicial");
					_CrzInicial = value;
					RaiseDataMemberChanged("CrzInicial");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime backing DataFinal, one of the five key parts. A new instance holds
		/// default(DateTime) until it is assigned, so assigning default(DateTime) to a fresh entity
		/// raises nothing.
		/// </summary>
		System.DateTime _DataFinal;
		/// <summary>
		/// There are no comments for DataFinal in the schema.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.DATA_FINAL]")]
		[DataMember(IsRequired = true, Name="DataFinal", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.DATA_FINAL")]
		[Key]
		[Editable(true)]
		[Display(Name="Data Final", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.DateTime DataFinal
		{
			get
			{
				return _DataFinal;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value that differs
				// from the stored one only in Kind is therefore seen as unchanged: it is not
				// stored and no event fires.
				if (_DataFinal != value)
				{
					ValidateProperty("DataFinal", value);
					RaiseDataMemberChanging("DataFinal");
					_DataFinal = value;
					RaiseDataMemberChanged("DataFinal");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime backing DataInicial, another key part. It has the same default and
		/// tick-comparison behaviour as DataFinal.
		/// </summary>
		System.DateTime _DataInicial;
		/// <summary>
		/// There are no comments for DataInicial in the schema.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.DATA_INICIAL]")]
		[DataMember(IsRequired = true, Name="DataInicial", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.DATA_INICIAL")]
		[Key]
		[Editable(true)]
		[Display(Name="Data Inicial", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.DateTime DataInicial
		{
			get
			{
				return _DataInicial;
			}
			set
			{
				if (_DataInicial != value)
				{
					ValidateProperty("DataInicial", value);
					RaiseDataMemberChanging("DataInicial");
					_DataInicial = value;
					RaiseDataMemberChanged("DataInicial");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte backing LxStatusRegistro, so stored values range from 0 to 255 or null.
		/// The class-level FunctionalPoint attribute names this property as the ReplicationKey of
		/// the domain service.
		/// </summary>
		System.Nullable<byte> _LxStatusRegistro;
		/// <summary>
		/// There are no comments for LxStatusRegistro in the schema.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.LX_STATUS_REGISTRO]")]
		[DataMember(Name="LxStatusRegistro", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.LX_STATUS_REGISTRO")]
		[Editable(true)]
		[Display(Name="Lx Status Registro", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<byte> LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			set
			{
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		
		/// <summary>
		/// Backing field for MarcaEcf, capped at 20 characters. It is nullable and not part of the
		/// key.
		/// </summary>
		string _MarcaEcf;
		/// <summary>
		/// There are no comments for MarcaEcf in the schema.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.MARCA_ECF]")]
		[DataMember(Name="MarcaEcf", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(20)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.MARCA_ECF")]
		[Editable(true)]
		[Display(Name="Marca Ecf", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string MarcaEcf
		{
			get
			{
				return _MarcaEcf;
			}
			set
			{
				if (_MarcaEcf != value)
				{
					ValidateProperty("MarcaEcf", value);
					RaiseDataMemberChanging("MarcaEcf");
					_MarcaEcf = value;
					RaiseDataMemberChanged("MarcaEcf");
				}
			}
		}
		
		/// <summary>
		/// Backing field for MfAdicional, a one-character key part marked as required. It can still
		/// hold null internally until the getter normalises it.
		/// </summary>
		string _MfAdicional;
		/// <summary>
		/// There are no comments for MfAdicional in the schema.
		/// </summary>
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.MF_ADICIONAL]")]
		[DataMember(IsRequired = true, Name="MfAdicional", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[BeltaroStringLength(1)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.MF_ADICIONAL")]
		[Key]
		[Editable(true)]
		[Display(Name="Mf Adicional", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string MfAdicional
		{
			get
			{
				// A null field is rewritten to String.Empty on read, so key comparisons and the
				// composed FiltroRep text see an empty string rather than null. The write goes
				// straight to the field and bypasses the setter, so no validation or change events
				// fire for it.
				if (_MfAdicional.IsNullOrEmpty()) _MfAdicional = String.Empty;
				return _MfAdicional;
			}
			set
			{
				// The check compares against the raw field. After a read has turned null into
				// empty, assigning null again counts as a change: events fire and null is stored,
				// which the next read turns back into empty.
				if (_MfAdicional != value)
				{
					ValidateProperty("MfAdicional", value);
					RaiseDataMemberChanging("MfAdicional");
					_MfAdicional = value;
					RaiseDataMemberChanged("MfAdicional");
				}
			}
		}
		
		/// <summary>
		/// Backing field for ModeloEcf, capped at 20 characters. It is nullable and not part of the
		/// key.
		/// </summary>
		string _ModeloEcf;
		/// <summary>
		/// There are no comments for ModeloEcf in the schema.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.MODELO_ECF]")]
		[DataMember(Name="ModeloEcf", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(20)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.MODELO_ECF")]
		[Editable(true)]
		[Display(Name="Modelo Ecf", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string ModeloEcf
		{
			get
			{
				return _ModeloEcf;
			}
			set
			{
				if (_ModeloEcf != value)
				{
					ValidateProperty("ModeloEcf", value);
					RaiseDataMemberChanging("ModeloEcf");
					_ModeloEcf = value;
					RaiseDataMemberChanged("ModeloEcf");
				}
			}
		}
		
		/// <summary>
		/// Nullable short backing NumSeqEcf, so values range from -32768 to 32767 or null. It
		/// follows the same lifted comparison as the nullable int properties.
		/// </summary>
		System.Nullable<short> _NumSeqEcf;
		/// <summary>
		/// There are no comments for NumSeqEcf in the schema.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.NUM_SEQ_ECF]")]
		[DataMember(Name="NumSeqEcf", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.NUM_SEQ_ECF")]
		[Editable(true)]
		[Display(Name="Num Seq Ecf", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<short> NumSeqEcf
		{
			get
			{
				return _NumSeqEcf;
			}
			set
			{
				if (_NumSeqEcf != value)
				{
					ValidateProperty("NumSeqEcf", value);
					RaiseDataMemberChanging("NumSeqEcf");
					_NumSeqEcf = value;
					RaiseDataMemberChanged("NumSeqEcf");
				}
			}
		}
		
		/// <summary>
		/// Backing field for SerieEcf, a key part of up to 20 characters. Like MfAdicional, it is
		/// normalised to an empty string when read.
		/// </summary>
		string _SerieEcf;
		/// <summary>
		/// There are no comments for SerieEcf in the schema.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.SERIE_ECF]")]
		[DataMember(IsRequired = true, Name="SerieEcf", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[BeltaroStringLength(20)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.SERIE_ECF")]
		[Key]
		[Editable(true)]
		[Display(Name="Serie Ecf", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string SerieEcf
		{
			get
			{
				// Same normalisation as MfAdicional: null becomes String.Empty on read, without
				// events, so the identity and filter text never carry null for this key part.
				if (_SerieEcf.IsNullOrEmpty()) _SerieEcf = String.Empty;
				return _SerieEcf;
			}
			set
			{
				if (_SerieEcf != value)
				{
					ValidateProperty("SerieEcf", value);
					RaiseDataMemberChanging("SerieEcf");
					_SerieEcf = value;
					RaiseDataMemberChanged("SerieEcf");
				}
			}
		}
		
		/// <summary>
		/// Backing field for TipoRegistro, a key part of up to 3 characters. It is normalised on
		/// read like the other two string key parts.
		/// </summary>
		string _TipoRegistro;
		/// <summary>
		/// There are no comments for TipoRegistro in the schema.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E01.TIPO_REGISTRO]")]
		[DataMember(IsRequired = true, Name="TipoRegistro", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[BeltaroStringLength(3)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E01.TIPO_REGISTRO")]
		[Key]
		[Editable(true)]
		[Display(Name="Tipo Registro", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string TipoRegistro
		{
			get
			{
				// Null becomes String.Empty on read, so this field reads as empty text rather than
				// null. The other two string key parts are normalised the same way in their
				// getters.
				if (_TipoRegistro.IsNullOrEmpty()) _TipoRegistro = String.Empty;
				return _TipoRegistro;
			}
			set
			{
				if (_TipoRegistro != value)
				{
					ValidateProperty("TipoRegistro", value);
					RaiseDataMemberChanging("TipoRegistro");
					_TipoRegistro = value;
					RaiseDataMemberChanged("TipoRegistro");
				}
			}
		}
		
		/// <summary>
		/// FiltroRep holds text computed in the database from the key columns. The result is
		/// TIPO_REGISTRO=, SERIE_ECF=, MF_ADICIONAL=, DATA_INICIAL= and DATA_FINAL= segments joined
		/// by {#}. Each date is written as day/month/year, with the parts converted and trimmed
		/// separately and no zero padding. For example, TipoRegistro T1, SerieEcf S9, MfAdicional A
		/// and a DataInicial on day 5 of month 3 give
		/// TIPO_REGISTRO=T1{#}SERIE_ECF=S9{#}MF_ADICIONAL=A{#}DATA_INICIAL=5/3/ followed by the
		/// year digits.
		/// </summary>
		string _FiltroRep;
		/// <summary>
		/// There are no comments for FiltroRep in the schema.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_REGISTRO=' + LX_IMP_MFD_E01.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E01.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E01.MF_ADICIONAL + '{#}DATA_INICIAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '{#}DATA_FINAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_FINAL)).Trim() ]")]
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"TIPO_REGISTRO=\" + LX_IMP_MFD_E01.TIPO_REGISTRO + \"{#}SERIE_ECF=\" + LX_IMP_MFD_E01.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LX_IMP_MFD_E01.MF_ADICIONAL + \"{#}DATA_INICIAL=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + \"{#}DATA_FINAL=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LX_IMP_MFD_E01.DATA_FINAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LX_IMP_MFD_E01.DATA_FINAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LX_IMP_MFD_E01.DATA_FINAL)).Trim() ")]
		[RoundtripOriginal]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string FiltroRep
		{
			get
			{
				// The class never builds this text itself. It only returns what the query
				// projection or a caller assigned, so an entity created in memory reads null here
				// until something sets it.
				return _FiltroRep;
			}
			set
			{
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// TabelaRep is filled from the constant table name in its EdmKey expression. Together with
		/// FiltroRep it forms the composite key that OnSearching matches against the TABELA and
		/// FILTRO columns of the repository log.
		/// </summary>
		string _TabelaRep;
		/// <summary>
		/// There are no comments for TabelaRep in the schema.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_IMP_MFD_E01']")]
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LX_IMP_MFD_E01\"")]
		[RoundtripOriginal]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string TabelaRep
		{
			get
			{
				// Returns whatever was loaded or assigned. In OnSearching the log side is already
				// filtered to the same table name, so only FiltroRep can differ between matching
				// rows.
				return _TabelaRep;
			}
			set
			{
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion
		#region Geração de Sql - Funções Beltaro

		#endregion
		#region ComplexProperties
		#endregion
		#region Extended Properties
		/// <summary>
		/// Display state for CmdGeracao. It is excluded from XML and data-contract serialization,
		/// so a copy produced by those serializers starts with null here.
		/// </summary>
		VisualStateRule _CmdGeracaoStateRule;
		/// <summary>
		/// There are no comments for CmdGeracaoStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CmdGeracaoStateRule
		{
			get
			{
				return _CmdGeracaoStateRule;
			}
			set
			{
				if (_CmdGeracaoStateRule != value)
				{
					_CmdGeracaoStateRule = value;
					// Uses RaisePropertyChanged instead of the data-member changing and changed
					// pair, and calls no ValidateProperty. Changing display state therefore
					// bypasses validation and the data-member change path used by the column
					// properties.
					RaisePropertyChanged("CmdGeracaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for CnpjUsuario. It uses the same inequality check followed by a single
		/// PropertyChanged notification as CmdGeracaoStateRule.
		/// </summary>
		VisualStateRule _CnpjUsuarioStateRule;
		/// <summary>
		/// There are no comments for CnpjUsuarioStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CnpjUsuarioStateRule
		{
			get
			{
				return _CnpjUsuarioStateRule;
			}
			set
			{
				if (_CnpjUsuarioStateRule != value)
				{
					_CnpjUsuarioStateRule = value;
					RaisePropertyChanged("CnpjUsuarioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for Cro. The != check relies on whatever equality VisualStateRule defines,
		/// so assigning an equal rule does nothing.
		/// </summary>
		VisualStateRule _CroStateRule;
		/// <summary>
		/// There are no comments for CroStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CroStateRule
		{
			get
			{
				return _CroStateRule;
			}
			set
			{
				if (_CroStateRule != value)
				{
					_CroStateRule = value;
					RaisePropertyChanged("CroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for CrzFinal. It is kept out of serialized output and notified only
		/// through PropertyChanged.
		/// </summary>
		VisualStateRule _CrzFinalStateRule;
		/// <summary>
		/// There are no comments for CrzFinalStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CrzFinalStateRule
		{
			get
			{
				return _CrzFinalStateRule;
			}
			set
			{
				if (_CrzFinalStateRule != value)
				{
					_CrzFinalStateRule = value;
					RaisePropertyChanged("CrzFinalStateRule");
				}
			}
		}
		
		VisualStateRule _CrzInicialStateRule;
		/// <summary>
		/// There are no comments for CrzInicialStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CrzInicialStateRule
		{
			get
			{
				return _CrzInicialStateRule;
			}
			set
			{
				if (_CrzInicialStateRule != value)
				{
					_CrzInicialStateRule = value;
					RaisePropertyChanged("CrzInicialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for the DataFinal key part. It does not affect the key or any identity
		/// computation, which read only the column fields.
		/// </summary>
		VisualStateRule _DataFinalStateRule;
		/// <summary>
		/// There are no comments for DataFinalStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataFinalStateRule
		{
			get
			{
				return _DataFinalStateRule;
			}
			set
			{
				if (_DataFinalStateRule != value)
				{
					_DataFinalStateRule = value;
					RaisePropertyChanged("DataFinalStateRule");
				}
			}
		}
		
		VisualStateRule _DataInicialStateRule;
		/// <summary>
		/// There are no comments for DataInicialStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataInicialStateRule
		{
			get
			{
				return _DataInicialStateRule;
			}
			set
			{
				if (_DataInicialStateRule != value)
				{
					_DataInicialStateRule = value;
					RaisePropertyChanged("DataInicialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for LxStatusRegistro. It has no link to the replication key value itself.
		/// </summary>
		VisualStateRule _LxStatusRegistroStateRule;
		/// <summary>
		/// There are no comments for LxStatusRegistroStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxStatusRegistroStateRule
		{
			get
			{
				return _LxStatusRegistroStateRule;
			}
			set
			{
				if (_LxStatusRegistroStateRule != value)
				{
					_LxStatusRegistroStateRule = value;
					RaisePropertyChanged("LxStatusRegistroStateRule");
				}
			}
		}
		
		VisualStateRule _MarcaEcfStateRule;
		/// <summary>
		/// There are no comments for MarcaEcfStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MarcaEcfStateRule
		{
			get
			{
				return _MarcaEcfStateRule;
			}
			set
			{
				if (_MarcaEcfStateRule != value)
				{
					_MarcaEcfStateRule = value;
					RaisePropertyChanged("MarcaEcfStateRule");
				}
			}
		}
		
		VisualStateRule _MfAdicionalStateRule;
		/// <summary>
		/// There are no comments for MfAdicionalStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MfAdicionalStateRule
		{
			get
			{
				return _MfAdicionalStateRule;
			}
			set
			{
				if (_MfAdicionalStateRule != value)
				{
					_MfAdicionalStateRule = value;
					RaisePropertyChanged("MfAdicionalStateRule");
				}
			}
		}
		
		VisualStateRule _ModeloEcfStateRule;
		/// <summary>
		/// There are no comments for ModeloEcfStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ModeloEcfStateRule
		{
			get
			{
				return _ModeloEcfStateRule;
			}
			set
			{
				if (_ModeloEcfStateRule != value)
				{
					_ModeloEcfStateRule = value;
					RaisePropertyChanged("ModeloEcfStateRule");
				}
			}
		}
		
		VisualStateRule _NumSeqEcfStateRule;
		/// <summary>
		/// There are no comments for NumSeqEcfStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NumSeqEcfStateRule
		{
			get
			{
				return _NumSeqEcfStateRule;
			}
			set
			{
				if (_NumSeqEcfStateRule != value)
				{
					_NumSeqEcfStateRule = value;
					RaisePropertyChanged("NumSeqEcfStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for the SerieEcf key part. Its setter does not normalise null the way the
		/// SerieEcf getter does.
		/// </summary>
		VisualStateRule _SerieEcfStateRule;
		/// <summary>
		/// There are no comments for SerieEcfStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SerieEcfStateRule
		{
			get
			{
				return _SerieEcfStateRule;
			}
			set
			{
				if (_SerieEcfStateRule != value)
				{
					_SerieEcfStateRule = value;
					RaisePropertyChanged("SerieEcfStateRule");
				}
			}
		}
		
		VisualStateRule _TipoRegistroStateRule;
		/// <summary>
		/// There are no comments for TipoRegistroStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TipoRegistroStateRule
		{
			get
			{
				return _TipoRegistroStateRule;
			}
			set
			{
				if (_TipoRegistroStateRule != value)
				{
					_TipoRegistroStateRule = value;
					RaisePropertyChanged("TipoRegistroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for FiltroRep. It is kept alongside the computed field even though the
		/// class never assigns that field.
		/// </summary>
		VisualStateRule _FiltroRepStateRule;
		/// <summary>
		/// There are no comments for FiltroRepStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display state for TabelaRep, the last of the per-field display rules. It follows the
		/// same null-default and PropertyChanged-only pattern.
		/// </summary>
		VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// There are no comments for TabelaRepStateRule in the schema.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion
		#region Complex Code
		#region Implementacao IBusiness

		/// <summary>
		/// A static hook that receives the query by ref. The caller's IQueryable is replaced only
		/// when an Exporting search entry exists and its CARGA flag is false; otherwise the query
		/// comes back as it was passed in.
		/// </summary>
		public static void OnSearching(ref IQueryable<LxImpMfdE01> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The EDM context is fetched from the query's Context property by name. The as cast
			// yields null when that property holds another type.
			Beltaro.POS9508.EDM.ExtendedPOS9508 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;

			// A null searchList is treated as empty. FirstOrDefault gives null when no entry is
			// named Exporting, and the first one wins if several are.
			EntitySearch expBlocao = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
			
			bool isDropDownFiltering = false;
			// With no Exporting entry these defaults stay in place, and the condition below skips
			// the join, so take is never used.
			int take = 0;

			if (!expBlocao.IsNullOrEmpty())
			{
				// Both values are unboxed directly, so CARGA must hold a boxed bool and
				// PAGINACAO_TAKE a boxed int. Any other type throws InvalidCastException at the
				// cast.
				isDropDownFiltering = (bool)expBlocao.GetExpressionValue("CARGA", 1);
				// take limits how many distinct (FILTRO, TABELA) groups reach the join.
				// PAGINACAO_TAKE 500 lets at most 500 logged filters match, and a value of 0
				// empties the subquery so the join returns no rows.
				take = (int)expBlocao.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// The join runs only for an Exporting entry whose CARGA is false. When CARGA is true
			// the query passes through unrestricted.
			if (!expBlocao.IsNullOrEmpty() && !isDropDownFiltering)
			{
				// Vars envolvidas na leitura deste repositorio
				DateTime dtHrLeituraRepositorio = (DateTime)expBlocao.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Only log rows whose VERSAO equals this string take part. The creation-time
				// cutoff uses <=, so an entry created exactly at the cutoff is included.
				String versao = (String)expBlocao.GetExpressionValue("VERSAO", 1);

				// Restricts results to rows that have a pending entry in LJ_ETL_REPOSITORIO for
				// this table and version, created at or before the read cutoff. The match is an
				// inner join on the composite (FiltroRep, TabelaRep) key, so a row with no log
				// entry is dropped, and a row logged several times, under any ID_ETL_TIPO, still
				// appears once, because the log is grouped first on the same key.
				searchDefinition = searchDefinition.Join((from entityA0 in context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LX_IMP_MFD_E01" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
														  orderby entityA0.ID
														  group entityA0 by new
														  {
														  // Grouping on the (FILTRO, TABELA) pair collapses
														  // repeated log entries for the same filter. Take
														  // therefore counts distinct filters, not log rows.
														  FiltroRep = entityA0.FILTRO,
														  TabelaRep = entityA0.TABELA
														  } into rg0
														  select new
														  {
														  // The key selectors that follow build anonymous
														  // types listing FiltroRep then TabelaRep on both
														  // sides. C# accepts the join only when the two types
														  // match in member names, types and order, so
														  // renaming or reordering one side breaks
														  // compilation. The result selector returns entity0,
														  // so the query still yields LxImpMfdE01 entities.
														  FILTRO = rg0.Key.FiltroRep,
														  TABELA = rg0.Key.TabelaRep
														  }).Take(take), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
			}

		}
		
		/// <summary>
		/// Adding an entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Deleting an entity runs no extra logic here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion
		#region Metadados ObjectSet
		
		/// <summary>
		/// The getter always returns null, so callers get no business context control from this
		/// entity. The property is kept out of XML and data-contract output.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get {return null;}
		}
		
		/// <summary>
		/// Create MetaData Maps to send data to the server side
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so metadata registered there is kept and only
			// this table's entry is extended.
			var baseResult = base.CreateMetaDataMaps();

			//add metadata for Beltaro.POS9508
			var targetMetada = baseResult.Where(e => e.QualifiedEntitySetName == "POS9508.LX_IMP_MFD_E01").FirstOrDefault();
			// The base entry for POS9508.LX_IMP_MFD_E01 is reused when it exists. Otherwise a new
			// entry is created with CheckExistence set and the LX_IMP_MFD_E01 EDM type.
			if (targetMetada == null)
			{
				targetMetada = new EdmEntityMetaData()
				{ 
					CheckExistence = true, 
					EdmEntityType = typeof(Beltaro.POS9508.EDM.LX_IMP_MFD_E01),
					QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E01",
				};

				// The entry is added before its maps are filled. The list holds the reference, so
				// the maps appended below still end up in the returned entry.
				baseResult.Add(targetMetada);
			}

			// Each map pairs an entity property (Source) with its table column (Target), and maps
			// are appended to whatever the entry already holds. FiltroRep, TabelaRep and the
			// display-state properties get no map, so they never reach a column.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Cro",
				Target = "CRO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CrzFinal",
				Target = "CRZ_FINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "MarcaEcf",
				Target = "MARCA_ECF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// SerieEcf is mapped as a key with an empty TargetKeyName. The key maps here cover the
			// same five columns as the [Key] properties and the PrimaryKeys list on the class.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieEcf",
				Target = "SERIE_ECF",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// DataFinal is mapped as a key column and is not a foreign key.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataFinal",
				Target = "DATA_FINAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "ModeloEcf",
				Target = "MODELO_ECF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CmdGeracao",
				Target = "CMD_GERACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CrzInicial",
				Target = "CRZ_INICIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumSeqEcf",
				Target = "NUM_SEQ_ECF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CnpjUsuario",
				Target = "CNPJ_USUARIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// DataInicial is mapped as a key, matching its [Key] attribute on the property.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataInicial",
				Target = "DATA_INICIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// MfAdicional is mapped as a key, so the empty string its getter substitutes for null
			// is the value sent for this column.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "MfAdicional",
				Target = "MF_ADICIONAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// TipoRegistro is mapped as a key, with the same empty-string substitution as the
			// other string key parts.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "TipoRegistro",
				Target = "TIPO_REGISTRO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// LxStatusRegistro is the last mapped column and is not a key.
			targetMetada.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "LxStatusRegistro",
				Target = "LX_STATUS_REGISTRO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName ="POS9508.LX_IMP_MFD_E01",
				RelationPropertyName = "LX_IMP_MFD_E01"
			});							   	

			// Returns the base list with this table's entry either reused or added, and now
			// carrying the column maps appended above.
			return baseResult;
		}
		#endregion
		/// <summary>
		/// Only forwards to the base class, so property-change handling for this entity adds
		/// nothing beyond Entity's own behaviour.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		#endregion
	}
}
#pragma warning restore 1591
