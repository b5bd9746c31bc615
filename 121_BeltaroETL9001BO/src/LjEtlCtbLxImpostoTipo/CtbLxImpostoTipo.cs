/*
 * Describes one row of the CTB_LX_IMPOSTO_TIPO table as a serializable entity. Its attributes
 * carry display, validation, publication and replication settings, and its data setters run
 * validation and change notifications around every write. CreateMetaDataMaps links twenty-one
 * stored columns to properties. FiltroRep and TabelaRep are instead defined by publication
 * expressions and serve as the join key into the LJ_ETL_REPOSITORIO change log. OnSearching takes
 * the query by reference and leaves it untouched unless an Exporting search describes a non-full
 * load; in that case it narrows the rows to those with repository entries for this table, up to a
 * read time and for one version. A parallel set of per-field visual state rules is kept out of
 * serialization and notifies through a plain property-changed call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo
{
	/// <summary>
	/// CtbLxImpostoTipo.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "CtbLxImpostoTipo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxImpostoTipoDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxImpostoTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_IMPOSTO_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	public class CtbLxImpostoTipo : Entity
	{	
		/// <summary>
		/// Backing fields for the data properties; inside this class each one is written only by
		/// its property setter, so validation and both change events always accompany a write. The
		/// nullable types line up with the properties flagged IsNull[true], while the bools and the
		/// int are non-nullable. A new entity therefore starts with false, zero or null in every
		/// field.
		/// </summary>
		private bool _AgregaAposDesconto;
		private bool _AgregaAposEncargo;
		private System.Nullable<decimal> _Aliquota;
		private bool _AliquotaFixa;
		private System.Nullable<byte> _CalculoDecimal;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private bool _GeraNaEntrada;
		private bool _GeraNaLoja;
		private bool _GeraNaSaida;
		/// <summary>
		/// The key is a byte, so it can only hold 0 to 255; a default-constructed entity carries 0
		/// here until a value is assigned through IdImposto.
		/// </summary>
		private byte _IdImposto;
		private System.Nullable<byte> _IdImpostoApurarFk;
		private string _Imposto;
		private bool _Inativo;
		private System.Nullable<byte> _Incidencia;
		private bool _IndicaUfApuracao;
		private string _NomeTecnico;
		private int _NroCasasDecimais;
		private string _ObsImposto;
		private System.Nullable<byte> _TipoApuracao;
		private bool _ValidaValorParcela;
		private System.Nullable<decimal> _ValorMinArrecadacao;
		/// <summary>
		/// Backing values for the two replication properties. No column map in CreateMetaDataMaps
		/// covers them; their content is defined by the publication expressions declared on
		/// FiltroRep and TabelaRep.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		
		/// <summary>
		/// One visual state rule per data property, named after it. They are held apart from the
		/// data values and are never part of the serialized entity.
		/// </summary>
		private VisualStateRule _AgregaAposDescontoStateRule;
		private VisualStateRule _AgregaAposEncargoStateRule;
		private VisualStateRule _AliquotaStateRule;
		private VisualStateRule _AliquotaFixaStateRule;
		private VisualStateRule _CalculoDecimalStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _GeraNaEntradaStateRule;
		private VisualStateRule _GeraNaLojaStateRule;
		private VisualStateRule _GeraNaSaidaStateRule;
		private VisualStateRule _IdImpostoStateRule;
		private VisualStateRule _IdImpostoApurarFkStateRule;
		private VisualStateRule _ImpostoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IncidenciaStateRule;
		private VisualStateRule _IndicaUfApuracaoStateRule;
		private VisualStateRule _NomeTecnicoStateRule;
		private VisualStateRule _NroCasasDecimaisStateRule;
		private VisualStateRule _ObsImpostoStateRule;
		private VisualStateRule _TipoApuracaoStateRule;
		private VisualStateRule _ValidaValorParcelaStateRule;
		private VisualStateRule _ValorMinArrecadacaoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		
		#region Properties
		/// <summary>
		/// Required checkbox column (IsNull[false]). IsRequired on the data member makes
		/// DataContractSerializer reject a payload that lacks this member. EmitDefaultValue keeps a
		/// false value in the output instead of dropping it.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.AGREGA_APOS_DESCONTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.AGREGA_APOS_DESCONTO]")]
		[DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Agrega Apos Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool AgregaAposDesconto
		{
			get
			{
				return _AgregaAposDesconto;
			}
			set
			{
				// Equality guard: assigning the value already held does nothing, so there is no
				// validation and no events. Otherwise the new value is validated first, then the
				// changing notice goes out, then the field is written, then the changed notice
				// follows. That order lets changing-listeners still read the old value, and it
				// keeps a value that fails validation from reaching the field before the check.
				if (_AgregaAposDesconto != value)
				{
					ValidateProperty("AgregaAposDesconto", value);
                    RaiseDataMemberChanging("AgregaAposDesconto");
					_AgregaAposDesconto = value;
					RaiseDataMemberChanged("AgregaAposDesconto");	
				}
			}
		}	
		/// <summary>
		/// Same required checkbox pattern as AgregaAposDesconto, shown second in the generated form
		/// by Display Order 2.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.AGREGA_APOS_ENCARGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.AGREGA_APOS_ENCARGO]")]
		[DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Agrega Apos Encargo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool AgregaAposEncargo
		{
			get
			{
				return _AgregaAposEncargo;
			}
			set
			{
				// Same guard-validate-notify sequence as every data setter in this class; an
				// unchanged bool raises nothing.
				if (_AgregaAposEncargo != value)
				{
					ValidateProperty("AgregaAposEncargo", value);
                    RaiseDataMemberChanging("AgregaAposEncargo");
					_AgregaAposEncargo = value;
					RaiseDataMemberChanged("AgregaAposEncargo");	
				}
			}
		}	
		/// <summary>
		/// Nullable rate column with Precision[8:5] and the N5 display format, so five decimals are
		/// always shown: a stored 0.18 displays as 0.18000 (separator per culture). The attributes
		/// mark no required rule, so null is accepted here.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.ALIQUOTA")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.ALIQUOTA]")]
		[DataMember(Name = "Aliquota", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Aliquota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<decimal> Aliquota
		{
			get
			{
				return _Aliquota;
			}
			set
			{
				// The lifted != on decimal? treats null and 0 as different values. Clearing a rate
				// of 0 to null therefore still runs validation and both notifications.
				if (_Aliquota != value)
				{
					ValidateProperty("Aliquota", value);
                    RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					RaiseDataMemberChanged("Aliquota");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as ALIQUOTA_FIXA; like the other bools it cannot be
		/// null, and a new entity holds false.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.ALIQUOTA_FIXA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.ALIQUOTA_FIXA]")]
		[DataMember(IsRequired = true, Name = "AliquotaFixa", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Aliquota Fixa", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool AliquotaFixa
		{
			get
			{
				return _AliquotaFixa;
			}
			set
			{
				if (_AliquotaFixa != value)
				{
					ValidateProperty("AliquotaFixa", value);
                    RaiseDataMemberChanging("AliquotaFixa");
					_AliquotaFixa = value;
					RaiseDataMemberChanged("AliquotaFixa");	
				}
			}
		}	
		/// <summary>
		/// Nullable byte shown in a numeric box with Precision[3:0]. Values are limited by the byte
		/// type to 0 to 255, and null is allowed.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.CALCULO_DECIMAL")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.CALCULO_DECIMAL]")]
		[DataMember(Name = "CalculoDecimal", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Calculo Decimal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<byte> CalculoDecimal
		{
			get
			{
				return _CalculoDecimal;
			}
			set
			{
				if (_CalculoDecimal != value)
				{
					ValidateProperty("CalculoDecimal", value);
                    RaiseDataMemberChanging("CalculoDecimal");
					_CalculoDecimal = value;
					RaiseDataMemberChanged("CalculoDecimal");	
				}
			}
		}	
		/// <summary>
		/// Nullable date column shown with the short date format "d" in a date box. Only the date
		/// part appears in the display, whatever time the DateTime carries.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable DateTime comparison is by value. Assigning an equal date with the same
				// ticks is ignored, while the same day with a different time counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as GERA_NA_ENTRADA; IsRequired on the data member means
		/// deserialization fails if the member is absent.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.GERA_NA_ENTRADA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.GERA_NA_ENTRADA]")]
		[DataMember(IsRequired = true, Name = "GeraNaEntrada", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Gera Na Entrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool GeraNaEntrada
		{
			get
			{
				return _GeraNaEntrada;
			}
			set
			{
				if (_GeraNaEntrada != value)
				{
					ValidateProperty("GeraNaEntrada", value);
                    RaiseDataMemberChanging("GeraNaEntrada");
					_GeraNaEntrada = value;
					RaiseDataMemberChanged("GeraNaEntrada");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as GERA_NA_LOJA; behaves like the other non-nullable
		/// flags.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.GERA_NA_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.GERA_NA_LOJA]")]
		[DataMember(IsRequired = true, Name = "GeraNaLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Gera Na Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool GeraNaLoja
		{
			get
			{
				return _GeraNaLoja;
			}
			set
			{
				if (_GeraNaLoja != value)
				{
					ValidateProperty("GeraNaLoja", value);
                    RaiseDataMemberChanging("GeraNaLoja");
					_GeraNaLoja = value;
					RaiseDataMemberChanged("GeraNaLoja");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as GERA_NA_SAIDA; behaves like the other non-nullable
		/// flags.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.GERA_NA_SAIDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.GERA_NA_SAIDA]")]
		[DataMember(IsRequired = true, Name = "GeraNaSaida", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Gera Na Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool GeraNaSaida
		{
			get
			{
				return _GeraNaSaida;
			}
			set
			{
				if (_GeraNaSaida != value)
				{
					ValidateProperty("GeraNaSaida", value);
                    RaiseDataMemberChanging("GeraNaSaida");
					_GeraNaSaida = value;
					RaiseDataMemberChanged("GeraNaSaida");	
				}
			}
		}	
		/// <summary>
		/// Identity of the entity. [Key] on the property, IsKey=true in CreateMetaDataMaps and
		/// PrimaryKeys on the class all name this same column. IsAutomaticSequency[true] flags it
		/// as sequence-numbered. The FiltroRep expression is built from this value, so the
		/// repository join in OnSearching depends on it.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO]")]
		[DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
		[Key]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Id Imposto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public byte IdImposto
		{
			get
			{
				return _IdImposto;
			}
			set
			{
				// A new key value goes through the same validate-then-notify path as any other
				// field; no extra handling exists for key changes in this class.
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");	
				}
			}
		}	
		/// <summary>
		/// Nullable byte column stored as ID_IMPOSTO_APURAR_FK. The metadata map registers it with
		/// IsFK=false, so it is mapped as a plain value column.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO_APURAR_FK")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO_APURAR_FK]")]
		[DataMember(Name = "IdImpostoApurarFk", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Id Imposto Apurar Fk", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<byte> IdImpostoApurarFk
		{
			get
			{
				return _IdImpostoApurarFk;
			}
			set
			{
				if (_IdImpostoApurarFk != value)
				{
					ValidateProperty("IdImpostoApurarFk", value);
                    RaiseDataMemberChanging("IdImpostoApurarFk");
					_IdImpostoApurarFk = value;
					RaiseDataMemberChanged("IdImpostoApurarFk");	
				}
			}
		}	
		/// <summary>
		/// IMPOSTO is required and limited to 25 characters by BeltaroStringLength. The
		/// FunctionalPoint precision of 25 must stay in step with that limit.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.IMPOSTO")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.IMPOSTO]")]
		[DataMember(IsRequired = true, Name = "Imposto", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[XmlAttribute]
		[Display(Name = "Imposto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public string Imposto
		{
			get
			{
				return _Imposto;
			}
			set
			{
				// String != compares contents, so null and the empty string count as different
				// values, and switching between them validates and notifies.
				if (_Imposto != value)
				{
					ValidateProperty("Imposto", value);
                    RaiseDataMemberChanging("Imposto");
					_Imposto = value;
					RaiseDataMemberChanged("Imposto");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as INATIVO. Nothing in this class filters on it;
		/// OnSearching selects rows only by the repository join.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.INATIVO]")]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Inativo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");	
				}
			}
		}	
		/// <summary>
		/// Nullable byte column shown in a numeric box; 0 to 255 or null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.INCIDENCIA")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.INCIDENCIA]")]
		[DataMember(Name = "Incidencia", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Incidencia", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<byte> Incidencia
		{
			get
			{
				return _Incidencia;
			}
			set
			{
				if (_Incidencia != value)
				{
					ValidateProperty("Incidencia", value);
                    RaiseDataMemberChanging("Incidencia");
					_Incidencia = value;
					RaiseDataMemberChanged("Incidencia");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as INDICA_UF_APURACAO, non-nullable like the other
		/// flags.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.INDICA_UF_APURACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.INDICA_UF_APURACAO]")]
		[DataMember(IsRequired = true, Name = "IndicaUfApuracao", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Indica Uf Apuracao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool IndicaUfApuracao
		{
			get
			{
				return _IndicaUfApuracao;
			}
			set
			{
				if (_IndicaUfApuracao != value)
				{
					ValidateProperty("IndicaUfApuracao", value);
                    RaiseDataMemberChanging("IndicaUfApuracao");
					_IndicaUfApuracao = value;
					RaiseDataMemberChanged("IndicaUfApuracao");	
				}
			}
		}	
		/// <summary>
		/// Optional text column capped at 40 characters by the string-length attribute, which
		/// matches Precision[40:0]. Both must change together if the column width changes.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.NOME_TECNICO")]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.NOME_TECNICO]")]
		[DataMember(Name = "NomeTecnico", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Nome Tecnico", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		public string NomeTecnico
		{
			get
			{
				return _NomeTecnico;
			}
			set
			{
				if (_NomeTecnico != value)
				{
					ValidateProperty("NomeTecnico", value);
                    RaiseDataMemberChanging("NomeTecnico");
					_NomeTecnico = value;
					RaiseDataMemberChanged("NomeTecnico");	
				}
			}
		}	
		/// <summary>
		/// Required integer column with Precision[12:0]. Being a non-nullable int, it holds 0 on a
		/// new entity rather than null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.NRO_CASAS_DECIMAIS")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.NRO_CASAS_DECIMAIS]")]
		[DataMember(IsRequired = true, Name = "NroCasasDecimais", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Nro Casas Decimais", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public int NroCasasDecimais
		{
			get
			{
				return _NroCasasDecimais;
			}
			set
			{
				if (_NroCasasDecimais != value)
				{
					ValidateProperty("NroCasasDecimais", value);
                    RaiseDataMemberChanging("NroCasasDecimais");
					_NroCasasDecimais = value;
					RaiseDataMemberChanged("NroCasasDecimais");	
				}
			}
		}	
		/// <summary>
		/// Optional free-text column shown in an edit box. It has Precision[0:0] and no
		/// string-length attribute, so this class applies no length limit to it.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.OBS_IMPOSTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.OBS_IMPOSTO]")]
		[DataMember(Name = "ObsImposto", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Obs Imposto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public string ObsImposto
		{
			get
			{
				return _ObsImposto;
			}
			set
			{
				if (_ObsImposto != value)
				{
					ValidateProperty("ObsImposto", value);
                    RaiseDataMemberChanging("ObsImposto");
					_ObsImposto = value;
					RaiseDataMemberChanged("ObsImposto");	
				}
			}
		}	
		/// <summary>
		/// Nullable byte column stored as TIPO_APURACAO, shown in a numeric box; 0 to 255 or null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.TIPO_APURACAO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.TIPO_APURACAO]")]
		[DataMember(Name = "TipoApuracao", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Tipo Apuracao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<byte> TipoApuracao
		{
			get
			{
				return _TipoApuracao;
			}
			set
			{
				if (_TipoApuracao != value)
				{
					ValidateProperty("TipoApuracao", value);
                    RaiseDataMemberChanging("TipoApuracao");
					_TipoApuracao = value;
					RaiseDataMemberChanged("TipoApuracao");	
				}
			}
		}	
		/// <summary>
		/// Required checkbox column stored as VALIDA_VALOR_PARCELA, non-nullable like the other
		/// flags.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.VALIDA_VALOR_PARCELA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.VALIDA_VALOR_PARCELA]")]
		[DataMember(IsRequired = true, Name = "ValidaValorParcela", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Valida Valor Parcela", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public bool ValidaValorParcela
		{
			get
			{
				return _ValidaValorParcela;
			}
			set
			{
				if (_ValidaValorParcela != value)
				{
					ValidateProperty("ValidaValorParcela", value);
                    RaiseDataMemberChanging("ValidaValorParcela");
					_ValidaValorParcela = value;
					RaiseDataMemberChanged("ValidaValorParcela");	
				}
			}
		}	
		/// <summary>
		/// Nullable amount with Precision[14:2] and the N2 format. For example, 1234.5 displays as
		/// 1,234.50 under a culture that uses comma grouping and a dot decimal.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "CTB_LX_IMPOSTO_TIPO.VALOR_MIN_ARRECADACAO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_IMPOSTO_TIPO.VALOR_MIN_ARRECADACAO]")]
		[DataMember(Name = "ValorMinArrecadacao", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Valor Min Arrecadacao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<decimal> ValorMinArrecadacao
		{
			get
			{
				return _ValorMinArrecadacao;
			}
			set
			{
				if (_ValorMinArrecadacao != value)
				{
					ValidateProperty("ValorMinArrecadacao", value);
                    RaiseDataMemberChanging("ValorMinArrecadacao");
					_ValorMinArrecadacao = value;
					RaiseDataMemberChanged("ValorMinArrecadacao");	
				}
			}
		}	
		/// <summary>
		/// Replication filter text, defined by an expression rather than a column. For IdImposto 7,
		/// StringConvert yields the number right-justified in its default width of ten characters,
		/// Trim removes the padding, and the result is "ID_IMPOSTO=7". That string must equal the
		/// FILTRO value of the repository rows for OnSearching to match the entity.
		/// ExcludedAsFilter[true] keeps it out of the user filter list.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "\"ID_IMPOSTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO)).Trim()")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO)).Trim()]")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// Same guard and notification order as the column-backed setters.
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
		/// Replication table name, defined as the constant "CTB_LX_IMPOSTO_TIPO". It has to match
		/// the literal that OnSearching uses to filter LJ_ETL_REPOSITORIO.TABELA, or no repository
		/// row will join.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "\"CTB_LX_IMPOSTO_TIPO\"")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_LX_IMPOSTO_TIPO']")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public string TabelaRep
		{
			get
			{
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
		
		#region CreateMetaDataMaps
		/// <summary>
		/// Builds the entity-to-table column map. It starts from the base class list and finds or
		/// creates the entry for the qualified set name "POS9531.CTB_LX_IMPOSTO_TIPO". It then
		/// appends one property map for each of twenty-one stored properties, with Source holding
		/// the property name and Target holding the column name. FiltroRep and TabelaRep get no map
		/// entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaData;
			List<EdmEntityMetaData> mapper = base.CreateMetaDataMaps();
			// FirstOrDefault returns null when the base list has no entry for this set. If the
			// base already supplies one, the maps below are appended to that existing entry
			// instead of a new one.
			metaData = mapper.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_IMPOSTO_TIPO").FirstOrDefault();
			if (metaData == null)
			{
				// A fresh entry sets CheckExistence to false and ties the set name to the
				// CTB_LX_IMPOSTO_TIPO entity type before joining the list, so later lookups by
				// that name find it.
				metaData = new EdmEntityMetaData(); 
				metaData.CheckExistence = false;
				metaData.EdmEntityType = typeof(CTB_LX_IMPOSTO_TIPO);
				metaData.QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO";
				mapper.Add(metaData);
			}		
			// Each Add appends without checking for an existing map with the same Source. If the
			// entry already holds maps for these properties, a second copy of each is added. The
			// order here follows no pattern and does not match the declaration order.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Imposto", Target = "IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			// The only map flagged IsKey, with an empty TargetKeyName. This keeps the key
			// identical to the [Key] property and to PrimaryKeys on the class.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Incidencia", Target = "INCIDENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ObsImposto", Target = "OBS_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GeraNaLoja", Target = "GERA_NA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeTecnico", Target = "NOME_TECNICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliquotaFixa", Target = "ALIQUOTA_FIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GeraNaSaida", Target = "GERA_NA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoApuracao", Target = "TIPO_APURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CalculoDecimal", Target = "CALCULO_DECIMAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GeraNaEntrada", Target = "GERA_NA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaUfApuracao", Target = "INDICA_UF_APURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NroCasasDecimais", Target = "NRO_CASAS_DECIMAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			// Registered with IsFK=false, so the map treats this column as an ordinary value and
			// not as a relation.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdImpostoApurarFk", Target = "ID_IMPOSTO_APURAR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValidaValorParcela", Target = "VALIDA_VALOR_PARCELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMinArrecadacao", Target = "VALOR_MIN_ARRECADACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_IMPOSTO_TIPO", RelationPropertyName = "CTB_LX_IMPOSTO_TIPO" });
			// The returned list holds the base class entries plus this entity's entry, whether
			// that entry was found or newly added.
			return mapper;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Only forwards to the base class. It is the place to hang per-property reactions without
		/// altering the setters.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
		    base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Hook with an empty body; callers can invoke it after adding an entity, and it currently
		/// changes no state.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Always returns null and is excluded from both data-contract and XML serialization, so
		/// any caller must handle a null control.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Hook with an empty body; calling it before a delete has no effect on the entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		
		#region States
		/// <summary>
		/// Visual state rule for AgregaAposDesconto. Like every state rule property, it is ignored
		/// by both serializers and travels with the in-memory entity only.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule AgregaAposDescontoStateRule
		{
			get
			{
			    return _AgregaAposDescontoStateRule;
			}
			set
			{
			    // The != guard skips repeated assignments. A change raises only
			    // RaisePropertyChanged, with no ValidateProperty and no data-member changing or
			    // changed call, so state rules never pass through entity validation.
			    if (_AgregaAposDescontoStateRule != value)
				{
					_AgregaAposDescontoStateRule = value;
					RaisePropertyChanged("AgregaAposDescontoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule AgregaAposEncargoStateRule
		{
			get
			{
			    return _AgregaAposEncargoStateRule;
			}
			set
			{
			    if (_AgregaAposEncargoStateRule != value)
				{
					_AgregaAposEncargoStateRule = value;
					RaisePropertyChanged("AgregaAposEncargoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule AliquotaStateRule
		{
			get
			{
			    return _AliquotaStateRule;
			}
			set
			{
			    if (_AliquotaStateRule != value)
				{
					_AliquotaStateRule = value;
					RaisePropertyChanged("AliquotaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule AliquotaFixaStateRule
		{
			get
			{
			    return _AliquotaFixaStateRule;
			}
			set
			{
			    if (_AliquotaFixaStateRule != value)
				{
					_AliquotaFixaStateRule = value;
					RaisePropertyChanged("AliquotaFixaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule CalculoDecimalStateRule
		{
			get
			{
			    return _CalculoDecimalStateRule;
			}
			set
			{
			    if (_CalculoDecimalStateRule != value)
				{
					_CalculoDecimalStateRule = value;
					RaisePropertyChanged("CalculoDecimalStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule GeraNaEntradaStateRule
		{
			get
			{
			    return _GeraNaEntradaStateRule;
			}
			set
			{
			    if (_GeraNaEntradaStateRule != value)
				{
					_GeraNaEntradaStateRule = value;
					RaisePropertyChanged("GeraNaEntradaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule GeraNaLojaStateRule
		{
			get
			{
			    return _GeraNaLojaStateRule;
			}
			set
			{
			    if (_GeraNaLojaStateRule != value)
				{
					_GeraNaLojaStateRule = value;
					RaisePropertyChanged("GeraNaLojaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule GeraNaSaidaStateRule
		{
			get
			{
			    return _GeraNaSaidaStateRule;
			}
			set
			{
			    if (_GeraNaSaidaStateRule != value)
				{
					_GeraNaSaidaStateRule = value;
					RaisePropertyChanged("GeraNaSaidaStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the key field. Changing it affects only the visual rule and never the key
		/// value itself.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule IdImpostoStateRule
		{
			get
			{
			    return _IdImpostoStateRule;
			}
			set
			{
			    if (_IdImpostoStateRule != value)
				{
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule IdImpostoApurarFkStateRule
		{
			get
			{
			    return _IdImpostoApurarFkStateRule;
			}
			set
			{
			    if (_IdImpostoApurarFkStateRule != value)
				{
					_IdImpostoApurarFkStateRule = value;
					RaisePropertyChanged("IdImpostoApurarFkStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule ImpostoStateRule
		{
			get
			{
			    return _ImpostoStateRule;
			}
			set
			{
			    if (_ImpostoStateRule != value)
				{
					_ImpostoStateRule = value;
					RaisePropertyChanged("ImpostoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule InativoStateRule
		{
			get
			{
			    return _InativoStateRule;
			}
			set
			{
			    if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule IncidenciaStateRule
		{
			get
			{
			    return _IncidenciaStateRule;
			}
			set
			{
			    if (_IncidenciaStateRule != value)
				{
					_IncidenciaStateRule = value;
					RaisePropertyChanged("IncidenciaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule IndicaUfApuracaoStateRule
		{
			get
			{
			    return _IndicaUfApuracaoStateRule;
			}
			set
			{
			    if (_IndicaUfApuracaoStateRule != value)
				{
					_IndicaUfApuracaoStateRule = value;
					RaisePropertyChanged("IndicaUfApuracaoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule NomeTecnicoStateRule
		{
			get
			{
			    return _NomeTecnicoStateRule;
			}
			set
			{
			    if (_NomeTecnicoStateRule != value)
				{
					_NomeTecnicoStateRule = value;
					RaisePropertyChanged("NomeTecnicoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule NroCasasDecimaisStateRule
		{
			get
			{
			    return _NroCasasDecimaisStateRule;
			}
			set
			{
			    if (_NroCasasDecimaisStateRule != value)
				{
					_NroCasasDecimaisStateRule = value;
					RaisePropertyChanged("NroCasasDecimaisStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule ObsImpostoStateRule
		{
			get
			{
			    return _ObsImpostoStateRule;
			}
			set
			{
			    if (_ObsImpostoStateRule != value)
				{
					_ObsImpostoStateRule = value;
					RaisePropertyChanged("ObsImpostoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule TipoApuracaoStateRule
		{
			get
			{
			    return _TipoApuracaoStateRule;
			}
			set
			{
			    if (_TipoApuracaoStateRule != value)
				{
					_TipoApuracaoStateRule = value;
					RaisePropertyChanged("TipoApuracaoStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule ValidaValorParcelaStateRule
		{
			get
			{
			    return _ValidaValorParcelaStateRule;
			}
			set
			{
			    if (_ValidaValorParcelaStateRule != value)
				{
					_ValidaValorParcelaStateRule = value;
					RaisePropertyChanged("ValidaValorParcelaStateRule");
				}
			}
		}
		[IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule ValorMinArrecadacaoStateRule
		{
			get
			{
			    return _ValorMinArrecadacaoStateRule;
			}
			set
			{
			    if (_ValorMinArrecadacaoStateRule != value)
				{
					_ValorMinArrecadacaoStateRule = value;
					RaisePropertyChanged("ValorMinArrecadacaoStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the replication filter property; like the others, the setter only
		/// notifies through RaisePropertyChanged.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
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
		/// Last state rule; it follows the same set-if-different and notify pattern as all the
		/// others.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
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

		#region Search
		/// <summary>
		/// Called with the entity query by reference, so the caller continues with whatever query
		/// is left here. Without an Exporting search, or when that search marks a full load (CARGA
		/// true), the query comes back unchanged. Otherwise the query is replaced by one that keeps
		/// only entities whose FiltroRep and TabelaRep match grouped repository entries for this
		/// table.
		/// </summary>
		public static void OnSearching(ref IQueryable<CtbLxImpostoTipo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read reflectively from the query's Context property. The cast yields
			// null if the context is not the extended type. It is dereferenced while the join
			// below is built, so an incremental export needs that context type.
			ExtendedPOS9531 contextPOS = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The null-conditional operator makes a null searchList produce a null search, and
			// FirstOrDefault gives null when no entry is named "Exporting". Both cases leave the
			// query as it was.
			EntitySearch exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Defaults used when no export search exists: not a full load, and a take of zero,
			// which never reaches Take because the join branch needs the search.
			bool carga = false;
			int take = 0;
			
			// Both values are read with index 1 and unboxed directly. An export search must
			// therefore supply CARGA as a bool and PAGINACAO_TAKE as an int, or the casts fail.
			if (!exportingSearch.IsNullOrEmpty())
			{
				carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			// Only an incremental export, meaning an Exporting search with CARGA false, restricts
			// the rows. A full load returns every row the incoming query already selects.
			if (!exportingSearch.IsNullOrEmpty() && !carga)
			{
				// The read timestamp is an inclusive upper bound on repository DATA_HORA_CRIACAO,
				// and the version must match exactly. Repository rows created after the read time,
				// or under another version, do not select entities.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
				
				// The repository may hold several rows for the same record, one per recorded
				// change. Grouping by FILTRO and TABELA collapses them to one entry
				// per distinct combination before the join, so duplicates do not multiply the
				// result.
				searchDefinition =
				    from entity0 in searchDefinition
				    join entity1 in
				        (from entityA0 in contextPOS.LJ_ETL_REPOSITORIO
				        where
				            (entityA0.TABELA == @"CTB_LX_IMPOSTO_TIPO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) &&
				            entityA0.VERSAO == versao
				        orderby entityA0.ID
				        group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }
				        into rg0
				        select new { 
				            // Take counts grouped FILTRO and TABELA pairs, not entity rows or
				            // repository rows. With a take of 20, at most twenty distinct filters
				            // join. A PAGINACAO_TAKE of 0 yields no pairs, and the query returns
				            // no entities.
				            FILTRO = rg0.Key.FiltroRep, 
				            TABELA = rg0.Key.TabelaRep}).Take(take)
				    on 
				        new { 
				            // Both sides of equals must be anonymous types with the same member
				            // names, types and order, which is why each member is cast to string.
				            // An entity with IdImposto 7 joins a repository pair whose FILTRO is
				            // "ID_IMPOSTO=7" and whose TABELA is "CTB_LX_IMPOSTO_TIPO".
				            FiltroRep = (string)entity0.FiltroRep, 
				            TabelaRep = (string)entity0.TabelaRep 
				        } equals 
				        new { 
				            // Right-hand key built from the grouped repository pair. An inner join
				            // drops entities with no matching pair, so only records logged in the
				            // repository for this table, time bound and version reach the export.
				            FiltroRep = (string)entity1.FILTRO, 
				            TabelaRep = (string)entity1.TABELA 
				        }
				    select entity0;
			}
		}
		#endregion
	}
}
