/*
 * Holds one serializable statistics record whose composite key is CodigoFilial, DataEstatistica
 * and IdEtlTipo, with processed and error counts, a date range, a last-process timestamp and two
 * text fields derived from KPI ranges. Every data property setter follows the same order: skip
 * when the value is unchanged, validate, raise the changing notification, assign, then raise the
 * changed notification. When a PropertyChanged notification for QtdeProcessada or QtdeErro reaches
 * the OnPropertyChanged override, the matching KpiInfo text is recomputed from a KPI object shared
 * by all instances. OnAfterAdd fills IdEtlTipo with a random non-negative number, and the
 * LjEtlMonitorRetaguarda association ties the record to a parent through DataInicial and
 * DataFinal.
 */
using System.Data.Common;
using Beltaro.Data;
using Beltaro.POS9502.BO;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
	/// <summary>
	/// IsReference=false on the data contract means instances are serialized by value, so an object
	/// referenced twice in one graph is written out twice rather than as a shared reference.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name = "LjEtlEstatistica")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Estatística];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	public class LjEtlEstatistica : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing field for the first key column; it may hold null until the getter first
		/// normalizes it.
		/// </summary>
		private string _CodigoFilial;
		[DataMember (IsRequired = true, Name = "CodigoFilial", EmitDefaultValue=true)]
		[DataAnnotations.KeyAttribute()]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Código Filial",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
        [BeltaroStringLength(6)]
		public string CodigoFilial 
		{
			get
			{
				// The getter writes string.Empty straight into the field instead of going through
				// the setter, so this normalization skips validation and raises no changing or
				// changed notification; after such a read the field stays non-null until a setter
				// stores null again.
				if (_CodigoFilial.IsNullOrEmpty()) 
				{ 
					_CodigoFilial = string.Empty;
				}
				return _CodigoFilial;
			}
			set
			{        
				// The inequality check makes assigning the current value a no-op, with no
				// validation and no notifications. ValidateProperty runs before anything else, so
				// the field keeps its old value while the new one is checked, and the changing
				// notification fires while the old value is still readable.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Second key column; as a non-nullable DateTime it starts at DateTime.MinValue on a new
		/// instance, so an unset date reads as MinValue rather than as missing.
		/// </summary>
		private DateTime _DataEstatistica;
		[DataMember(IsRequired = true, Name = "DataEstatistica", EmitDefaultValue=true)]
		[DataAnnotations.KeyAttribute()]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DateTime.Now]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Data Estatística",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public DateTime DataEstatistica 
		{
			get
			{
				return _DataEstatistica;
			}
			set
			{        
				// DateTime inequality compares ticks only and ignores Kind, so replacing a value
				// with one of the same ticks but a different Kind counts as no change and raises
				// nothing.
				if (_DataEstatistica != value)
				{
					ValidateProperty("DataEstatistica", value);
					RaiseDataMemberChanging("DataEstatistica");
					_DataEstatistica = value;
					RaiseDataMemberChanged("DataEstatistica");
				}
			}
		}

		/// <summary>
		/// One of the two columns the parent association joins on, together with DataInicial; both
		/// are left out of generated fields by AutoGenerateField = false.
		/// </summary>
		private Nullable<DateTime> _DataFinal;
		[DataMember(IsRequired = true, Name = "DataFinal", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Data Final",Description = "",Order = 0,AutoGenerateField = false,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Nullable<DateTime> DataFinal 
		{
			get
			{
				return _DataFinal;
			}
			set
			{        
				// Nullable inequality treats two nulls as equal and null as different from any
				// date, so clearing an already-null value does nothing, while clearing a set date
				// runs the full validate-and-notify sequence.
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
		/// Unlike the date-only fields, the metadata formats this one with the general "g" pattern,
		/// so its time part is shown too.
		/// </summary>
		private Nullable<DateTime> _DataHoraUltimoProcesso;
		[DataMember(IsRequired = true, Name = "DataHoraUltimoProcesso", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DateTime.Now]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Data Hora Último Processo",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Nullable<DateTime> DataHoraUltimoProcesso 
		{
			get
			{
				return _DataHoraUltimoProcesso;
			}
			set
			{        
				if (_DataHoraUltimoProcesso != value)
				{
					ValidateProperty("DataHoraUltimoProcesso", value);
					RaiseDataMemberChanging("DataHoraUltimoProcesso");
					_DataHoraUltimoProcesso = value;
					RaiseDataMemberChanged("DataHoraUltimoProcesso");
				}
			}
		}

		private Nullable<DateTime> _DataInicial;
		[DataMember(IsRequired = true, Name = "DataInicial", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Data Inicial",Description = "",Order = 0,AutoGenerateField = false,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Nullable<DateTime> DataInicial 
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
		/// Text limited to 25 characters whose metadata names CodigoFilial as its connected field;
		/// unlike CodigoFilial, its getter returns null as stored.
		/// </summary>
		private string _Filial;
		[DataMember (IsRequired = true, Name = "Filial", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Filial",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
        [BeltaroStringLength(25)]
		public string Filial 
		{
			get
			{
				return _Filial;
			}
			set
			{        
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
		/// Third key column, shown under the caption Tabela; a new record gets its value from
		/// OnAfterAdd, so it is a random number rather than a sequence.
		/// </summary>
		private Int16 _IdEtlTipo;
		[DataMember (IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue=true)]
		[DataAnnotations.KeyAttribute()]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Tabela",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Int16 IdEtlTipo 
		{
			get
			{
				return _IdEtlTipo;
			}
			set
			{        
				if (_IdEtlTipo != value)
				{
					ValidateProperty("IdEtlTipo", value);
					RaiseDataMemberChanging("IdEtlTipo");
					_IdEtlTipo = value;
					RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}

		/// <summary>
		/// When a PropertyChanged notification named QtdeErro reaches OnPropertyChanged,
		/// QtdeErroKpiInfo is recomputed from this count; the metadata binds it to KpiEstatistica.
		/// </summary>
		private Int32 _QtdeErro;
		[DataMember(IsRequired = true, Name = "QtdeErro", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[KpiEstatistica];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Qtde. Erro",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Int32 QtdeErro 
		{
			get
			{
				return _QtdeErro;
			}
			set
			{        
				if (_QtdeErro != value)
				{
					ValidateProperty("QtdeErro", value);
					RaiseDataMemberChanging("QtdeErro");
					_QtdeErro = value;
					RaiseDataMemberChanged("QtdeErro");
				}
			}
		}

		/// <summary>
		/// Static, so one KpiEstatistica instance is created on first request and then shared by
		/// every entity and every later call; GetKpiForQtdeErro refreshes this same object before
		/// each lookup instead of building a new one.
		/// </summary>
		private static Beltaro.Tools.KpiInfo _QtdeErroKPI;
		public static Beltaro.Tools.KpiInfo GetQtdeErroKPI()
		{
			if(_QtdeErroKPI == null) 
			{
				_QtdeErroKPI = new Beltaro.POS9502.BO.KPIs.KpiEstatistica();
			}

			return _QtdeErroKPI;
		}

		private Int32 _QtdeProcessada;
		[DataMember (IsRequired = true, Name = "QtdeProcessada", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[KpiEstatistica1];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Qtde. Processada",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public Int32 QtdeProcessada 
		{
			get
			{
				return _QtdeProcessada;
			}
			set
			{        
				if (_QtdeProcessada != value)
				{
					ValidateProperty("QtdeProcessada", value);
					RaiseDataMemberChanging("QtdeProcessada");
					_QtdeProcessada = value;
					RaiseDataMemberChanged("QtdeProcessada");
				}
			}
		}

		/// <summary>
		/// Same lazy shared pattern as the error KPI, but built from KpiEstatistica1, so the
		/// processed and error counts are ranked against separate KPI objects with independent
		/// ranges and descriptions.
		/// </summary>
		private static Beltaro.Tools.KpiInfo _QtdeProcessadaKPI;
		public static Beltaro.Tools.KpiInfo GetQtdeProcessadaKPI()
		{
			if(_QtdeProcessadaKPI == null) 
			{
				_QtdeProcessadaKPI = new Beltaro.POS9502.BO.KPIs.KpiEstatistica1();
			}

			return _QtdeProcessadaKPI;
		}

		/// <summary>
		/// Free text of up to 50 characters; its getter returns null as stored.
		/// </summary>
		private string _Tabela;
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Tabela",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
        [BeltaroStringLength(50)]
		public string Tabela 
		{
			get
			{
				return _Tabela;
			}
			set
			{        
				if (_Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Derived text normally written by CalculateQtdeProcessadaKpiInfo; the public setter also
		/// accepts direct writes, which last only until the next recalculation.
		/// </summary>
		private string _QtdeProcessadaKpiInfo;
		[DataMember(IsRequired = true, Name = "QtdeProcessadaKpiInfo", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[QtdeProcessada];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Qtde. Processada",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public string QtdeProcessadaKpiInfo 
		{
			get
			{
				return _QtdeProcessadaKpiInfo;
			}
			set
			{        
				if (_QtdeProcessadaKpiInfo != value)
				{
					ValidateProperty("QtdeProcessadaKpiInfo", value);
					RaiseDataMemberChanging("QtdeProcessadaKpiInfo");
					_QtdeProcessadaKpiInfo = value;
					RaiseDataMemberChanged("QtdeProcessadaKpiInfo");
				}
			}
		}

		/// <summary>
		/// Derived counterpart for QtdeErro; it becomes string.Empty when the count falls in no KPI
		/// range.
		/// </summary>
		private string _QtdeErroKpiInfo;
		[DataMember (IsRequired = true, Name = "QtdeErroKpiInfo", EmitDefaultValue=true)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[QtdeErro];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")][XmlAttribute()]
        [DataAnnotations.Display( Name = "Qtde. Erro",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType=null)]
        [DataAnnotations.Editable(true)]
		public string QtdeErroKpiInfo 
		{
			get
			{
				return _QtdeErroKpiInfo;
			}
			set
			{        
				if (_QtdeErroKpiInfo != value)
				{
					ValidateProperty("QtdeErroKpiInfo", value);
					RaiseDataMemberChanging("QtdeErroKpiInfo");
					_QtdeErroKpiInfo = value;
					RaiseDataMemberChanged("QtdeErroKpiInfo");
				}
			}
		}
		#region Associações

		/// <summary>
		/// Parent reference; the association matches this record's DataInicial and DataFinal to the
		/// parent's columns of the same names, and Include asks the domain service to send the
		/// parent along with the record.
		/// </summary>
		private LjEtlMonitorRetaguarda _LjEtlMonitorRetaguarda;
		[DataAnnotations.Association("FK_LjEtlMonitorRetaguarda_LjEtlEstatistica", "DataInicial,DataFinal", "DataInicial,DataFinal", IsForeignKey=true)]
		[DataMember(Name = "LjEtlMonitorRetaguarda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[DataAnnotations.Display(AutoGenerateField = false)]
		[Include()]
		[SoapIgnore()]
		public Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda LjEtlMonitorRetaguarda 
		{
			get
			{
				return _LjEtlMonitorRetaguarda;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and the changing
				// notification and raises only a plain property-changed event; the comparison is
				// by reference unless the parent type overloads !=.
				if (_LjEtlMonitorRetaguarda != value)
				{
					_LjEtlMonitorRetaguarda = value;
					RaisePropertyChanged("LjEtlMonitorRetaguarda");
				}            
			}
		}

		#endregion Associações
		#region Métodos

		/// <summary>
		/// Returns the description of the KPI range that contains QtdeProcessada, or string.Empty
		/// when no range matches.
		/// </summary>
		public string GetKpiForQtdeProcessada() 
		{
			// KpiManager.UpdateKpiInfo is called on every lookup, before GetRangeByValue, so
			// whatever it changes in the shared KPI applies to this lookup and to every other
			// entity using the same object.
			Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetQtdeProcessadaKPI());
			// The Int32 count is widened to double, which is exact for every Int32 value; for
			// example, 15 processed rows are looked up as 15.0.
			KpiRangeItem kpiRangeItem = GetQtdeProcessadaKPI().GetRangeByValue((double)this.QtdeProcessada);
			// When IsNull reports that no range matched, the method falls through to string.Empty
			// instead of reading Description from a missing range.
			if(!kpiRangeItem.IsNull())
				return kpiRangeItem.Description;
			return string.Empty;
		}

		/// <summary>
		/// Assigns through the public setter, so the derived text is validated and announced like
		/// any other data property, and an unchanged description raises nothing.
		/// </summary>
		public void CalculateQtdeProcessadaKpiInfo()
		{
			this.QtdeProcessadaKpiInfo = GetKpiForQtdeProcessada();
		}

		/// <summary>
		/// Same steps as GetKpiForQtdeProcessada, applied to QtdeErro and its own shared KPI
		/// object.
		/// </summary>
		public string GetKpiForQtdeErro() 
		{
			Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetQtdeErroKPI());
			KpiRangeItem kpiRangeItem = GetQtdeErroKPI().GetRangeByValue((double)this.QtdeErro);
			if(!kpiRangeItem.IsNull())
				return kpiRangeItem.Description;
			return string.Empty;
		}

		public void CalculateQtdeErroKpiInfo()
		{
			this.QtdeErroKpiInfo = GetKpiForQtdeErro();
		}


		/// <summary>
		/// Runs the base handling first, then recomputes derived KPI text. The two checks are
		/// separate ifs, but a single property name can match at most one of them.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// Wrapping both the list and the name in commas limits the test to whole names.
			// QtdeProcessada becomes ",QtdeProcessada," and is found at index 0, while
			// QtdeProcessadaKpiInfo becomes ",QtdeProcessadaKpiInfo," and is not found, so writing
			// the derived field does not start another recalculation. A null PropertyName gives
			// ",,", which matches nothing.
			if (",QtdeProcessada,".IndexOf("," + e.PropertyName + ",") >= 0) 
			{
				CalculateQtdeProcessadaKpiInfo();
			}
			
			// Same whole-name test for QtdeErro; QtdeErroKpiInfo and QtdeErroStateRule both fail
			// it, because neither equals QtdeErro between the commas.
			if (",QtdeErro,".IndexOf("," + e.PropertyName + ",") >= 0) 
			{
				CalculateQtdeErroKpiInfo();
			}
		}

        /// <summary>
        /// Gives a newly added record an IdEtlTipo between 0 and 32767 drawn from a new Guid,
        /// assigned through the property so validation and change notification run as for any other
        /// write. For example, on a little-endian machine the leading bytes 0x01 and 0x80 read as
        /// 0x8001, which is -32767, and masking with 0x7FFF leaves 1.
        /// </summary>
        public void OnAfterAdd()
        {
            // Reads the first two bytes of a fresh Guid as an Int16, then masks off the sign bit
            // so the stored number is not negative.
            this.IdEtlTipo = (short)(BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete()
        {

        }
		#endregion Metodos

		#region Controle de BusinessControl

        /// <summary>
        /// Always returns null, and it is kept out of both XML and data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion Controle de BusinessControl
		#region StateRule properties

		/// <summary>
		/// Each StateRule property from here on holds a per-field VisualStateRule. None of them is
		/// serialized, and their setters raise only a plain property-changed event named after the
		/// field plus StateRule, a name that never matches the KPI triggers in OnPropertyChanged.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DataEstatisticaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataEstatisticaStateRule
		{
			get { return _DataEstatisticaStateRule; }
			set
			{
				if (_DataEstatisticaStateRule != value)
				{
					_DataEstatisticaStateRule = value;
					RaisePropertyChanged("DataEstatisticaStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DataFinalStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataFinalStateRule
		{
			get { return _DataFinalStateRule; }
			set
			{
				if (_DataFinalStateRule != value)
				{
					_DataFinalStateRule = value;
					RaisePropertyChanged("DataFinalStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DataHoraUltimoProcessoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataHoraUltimoProcessoStateRule
		{
			get { return _DataHoraUltimoProcessoStateRule; }
			set
			{
				if (_DataHoraUltimoProcessoStateRule != value)
				{
					_DataHoraUltimoProcessoStateRule = value;
					RaisePropertyChanged("DataHoraUltimoProcessoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DataInicialStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataInicialStateRule
		{
			get { return _DataInicialStateRule; }
			set
			{
				if (_DataInicialStateRule != value)
				{
					_DataInicialStateRule = value;
					RaisePropertyChanged("DataInicialStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
			get { return _FilialStateRule; }
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		/// <summary>
		/// State rule for the random key column; like the others, it is compared by reference
		/// before the event is raised.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
		{
			get { return _IdEtlTipoStateRule; }
			set
			{
				if (_IdEtlTipoStateRule != value)
				{
					_IdEtlTipoStateRule = value;
					RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _QtdeErroStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeErroStateRule
		{
			get { return _QtdeErroStateRule; }
			set
			{
				if (_QtdeErroStateRule != value)
				{
					_QtdeErroStateRule = value;
					RaisePropertyChanged("QtdeErroStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _QtdeProcessadaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeProcessadaStateRule
		{
			get { return _QtdeProcessadaStateRule; }
			set
			{
				if (_QtdeProcessadaStateRule != value)
				{
					_QtdeProcessadaStateRule = value;
					RaisePropertyChanged("QtdeProcessadaStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _TabelaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TabelaStateRule
		{
			get { return _TabelaStateRule; }
			set
			{
				if (_TabelaStateRule != value)
				{
					_TabelaStateRule = value;
					RaisePropertyChanged("TabelaStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _QtdeProcessadaKpiInfoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeProcessadaKpiInfoStateRule
		{
			get { return _QtdeProcessadaKpiInfoStateRule; }
			set
			{
				if (_QtdeProcessadaKpiInfoStateRule != value)
				{
					_QtdeProcessadaKpiInfoStateRule = value;
					RaisePropertyChanged("QtdeProcessadaKpiInfoStateRule");
				}
			}
		}

		/// <summary>
		/// Last state rule, paired with the derived QtdeErroKpiInfo field; assigning the same
		/// instance again raises nothing.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _QtdeErroKpiInfoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeErroKpiInfoStateRule
		{
			get { return _QtdeErroKpiInfoStateRule; }
			set
			{
				if (_QtdeErroKpiInfoStateRule != value)
				{
					_QtdeErroKpiInfoStateRule = value;
					RaisePropertyChanged("QtdeErroKpiInfoStateRule");
				}
			}
		}
		#endregion
	}

}
