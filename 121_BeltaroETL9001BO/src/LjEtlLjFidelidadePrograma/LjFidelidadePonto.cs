/*
 * Defines a serializable entity for one row of the LJ_FIDELIDADE_PONTO table, keyed by the pair
 * CodFidelidadePrograma and CodigoCliente and linked to a parent LjFidelidadePrograma through
 * CodFidelidadePrograma. Each scalar property keeps its value in a private field, and its setter
 * runs ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in
 * that order, only when the value really changes. CreateMetaDataMaps adds to the base class's list
 * a map from every scalar property to its LJ_FIDELIDADE_PONTO column. A set of VisualStateRule
 * properties, kept out of serialization, holds per-field visual state and raises only
 * RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
	/// <summary>
	/// The class attributes declare the composite primary key as the two columns
	/// COD_FIDELIDADE_PROGRAMA and CODIGO_CLIENTE and mark the publication view as not updatable,
	/// while the properties below are still marked Editable(true).
	/// </summary>
	[Serializable]
	[DataContract(Name = "LjFidelidadePonto", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "LJ_FIDELIDADE_PONTO.COD_FIDELIDADE_PROGRAMA,LJ_FIDELIDADE_PONTO.CODIGO_CLIENTE", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_FIDELIDADE_PONTO as #Alias#  where #Alias#.COD_FIDELIDADE_PROGRAMA == #ParentAlias#.COD_FIDELIDADE_PROGRAMA];EdmEntityName[LJ_FIDELIDADE_PONTO];EdmParentEntityName[LJ_FIDELIDADE_PROGRAMA];IsIQueryable[true]")]
	public class LjFidelidadePonto : Entity
	{
		#region Construtor

		public LjFidelidadePonto()
		{
		}
		#endregion

		#region Propriedades

		/// <summary>
		/// First half of the composite key; DataMember IsRequired = true makes
		/// DataContractSerializer reject a payload that omits this member, and EmitDefaultValue =
		/// true still writes 0.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(AutoGenerateField = true, Order = 1, Description = "", Name = "Cod Fidelidade Programa")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.COD_FIDELIDADE_PROGRAMA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.COD_FIDELIDADE_PROGRAMA")]
		public int CodFidelidadePrograma
		{
			get => _CodFidelidadePrograma;

			// Every scalar setter in this class follows this same pattern, so a maintainer adding
			// a property should copy it whole, including the exact property-name string passed to
			// each call.
			set
			{
				// Assigning the value already held does nothing: no validation runs and no change
				// events are raised.
				if (_CodFidelidadePrograma != value)
				{
					// Validation runs before the field is written, so if ValidateProperty throws,
					// the old value stays and neither change event is raised.
					ValidateProperty("CodFidelidadePrograma", value);
					RaiseDataMemberChanging("CodFidelidadePrograma");
					_CodFidelidadePrograma = value;
					RaiseDataMemberChanged("CodFidelidadePrograma");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key, limited to 14 characters by BeltaroStringLength and
		/// marked IsAutomaticSequency in its FunctionalPoint metadata.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(14)]
		[Display(AutoGenerateField = true, Order = 2, Description = "", Name = "Codigo Cliente")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.CODIGO_CLIENTE")]
		public string CodigoCliente
		{
			get
			{
				// Whenever IsNullOrEmpty reports true, the field itself is overwritten with
				// String.Empty, so reading the property changes stored state without raising any
				// change event.
				if (_CodigoCliente.IsNullOrEmpty())
				{
					_CodigoCliente = String.Empty;
				}
				return _CodigoCliente;
			}

			set
			{
				// String != compares by value, so "abc" replacing "abc" is skipped. Null and
				// String.Empty count as different, so setting null after a read has normalized the
				// field to String.Empty raises both events.
				if (_CodigoCliente != value)
				{
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable and required, so an unset instance holds DateTime.MinValue rather than
		/// null. Its FunctionalPoint formats it with the short date pattern d.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(AutoGenerateField = true, Order = 3, Description = "", Name = "Data Para Transferencia")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.DATA_PARA_TRANSFERENCIA")]
		public DateTime DataParaTransferencia
		{
			get => _DataParaTransferencia;

			set
			{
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
		/// Nullable and not required, so null is a valid stored value and the serializer accepts
		/// its absence.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Order = 4, Description = "", Name = "Data Ult Movto Pontuacao")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.DATA_ULT_MOVTO_PONTUACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.DATA_ULT_MOVTO_PONTUACAO")]
		public DateTime? DataUltMovtoPontuacao
		{
			get => _DataUltMovtoPontuacao;

			set
			{
				// The lifted != on DateTime? treats two nulls as equal and null versus any date as
				// different, so clearing an already-null value raises nothing.
				if (_DataUltMovtoPontuacao != value)
				{
					ValidateProperty("DataUltMovtoPontuacao", value);
					RaiseDataMemberChanging("DataUltMovtoPontuacao");
					_DataUltMovtoPontuacao = value;
					RaiseDataMemberChanged("DataUltMovtoPontuacao");
				}
			}
		}
		
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Order = 5, Description = "", Name = "Data Ult Movto Resgate")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.DATA_ULT_MOVTO_RESGATE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.DATA_ULT_MOVTO_RESGATE")]
		public DateTime? DataUltMovtoResgate
		{
			get => _DataUltMovtoResgate;

			set
			{
				if (_DataUltMovtoResgate != value)
				{
					ValidateProperty("DataUltMovtoResgate", value);
					RaiseDataMemberChanging("DataUltMovtoResgate");
					_DataUltMovtoResgate = value;
					RaiseDataMemberChanged("DataUltMovtoResgate");
				}
			}
		}
		
		/// <summary>
		/// Nullable text limited to 6 characters. Unlike CodigoCliente, its getter returns null as
		/// stored, without normalizing it.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[Display(AutoGenerateField = true, Order = 6, Description = "", Name = "Filial Ult Movto Pontuacao")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.FILIAL_ULT_MOVTO_PONTUACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.FILIAL_ULT_MOVTO_PONTUACAO")]
		public string FilialUltMovtoPontuacao
		{
			get => _FilialUltMovtoPontuacao;

			set
			{
				if (_FilialUltMovtoPontuacao != value)
				{
					ValidateProperty("FilialUltMovtoPontuacao", value);
					RaiseDataMemberChanging("FilialUltMovtoPontuacao");
					_FilialUltMovtoPontuacao = value;
					RaiseDataMemberChanged("FilialUltMovtoPontuacao");
				}
			}
		}
		
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[Display(AutoGenerateField = true, Order = 7, Description = "", Name = "Filial Ult Movto Resgate")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.FILIAL_ULT_MOVTO_RESGATE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.FILIAL_ULT_MOVTO_RESGATE")]
		public string FilialUltMovtoResgate
		{
			get => _FilialUltMovtoResgate;

			set
			{
				if (_FilialUltMovtoResgate != value)
				{
					ValidateProperty("FilialUltMovtoResgate", value);
					RaiseDataMemberChanging("FilialUltMovtoResgate");
					_FilialUltMovtoResgate = value;
					RaiseDataMemberChanged("FilialUltMovtoResgate");
				}
			}
		}
		
		/// <summary>
		/// Required decimal with Precision[8:2] shown with format N2. For example, 1234.5 is shown
		/// as 1,234.50 under an en-US culture.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(AutoGenerateField = true, Order = 8, Description = "", Name = "Saldo Ixrano")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[8:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_PONTO.SALDO_IXRANO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_FIDELIDADE_PONTO.SALDO_IXRANO")]
		public decimal SaldoIxrano
		{
			get => _SaldoIxrano;

			set
			{
				if (_SaldoIxrano != value)
				{
					ValidateProperty("SaldoIxrano", value);
					RaiseDataMemberChanging("SaldoIxrano");
					_SaldoIxrano = value;
					RaiseDataMemberChanged("SaldoIxrano");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the parent program, associated by CodFidelidadePrograma on both sides.
		/// Include marks it for inclusion with the entity, while XmlIgnore and SoapIgnore keep it
		/// out of XML and SOAP serialization.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[Include]
		[Association("FK_LjFidelidadePrograma_LjFidelidadePonto", "CodFidelidadePrograma", "CodFidelidadePrograma", IsForeignKey = true)]
		[XmlAttribute]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		public LjFidelidadePrograma LjFidelidadePrograma
		{
			get => _LjFidelidadePrograma;

			// Unlike the scalar setters, this skips ValidateProperty and the
			// DataMemberChanging/Changed pair, raising only RaisePropertyChanged. It does not copy
			// the parent's key into CodFidelidadePrograma.
			set
			{
				// Compares references, so assigning the same parent instance again raises nothing.
				if (_LjFidelidadePrograma != value)
				{
					_LjFidelidadePrograma = value;
					RaisePropertyChanged("LjFidelidadePrograma");
				}
			}
		}
		
		#endregion

		#region Métodos

		/// <summary>
		/// Extends the base class's metadata list with this entity's map. The result is the full
		/// list, with the map for POS9531.LJ_FIDELIDADE_PONTO guaranteed to be present.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
				{
					var metaDataMaps = base.CreateMetaDataMaps();
					// Finds an existing map by its qualified entity set name; FirstOrDefault
					// yields null when the base list holds none.
					var metaDataMap = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "POS9531.LJ_FIDELIDADE_PONTO")).FirstOrDefault();
		
					// When no map exists, a new one is created with CheckExistence = false, tied
					// to the EDM type LJ_FIDELIDADE_PONTO, and appended, so the additions below
					// always have a target.
					if (metaDataMap == null)
					{
						metaDataMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_FIDELIDADE_PONTO), QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO" };
						metaDataMaps.Add(metaDataMap);
					}
		
					// Each entry pairs a property name (Source) with its column (Target). For
					// example, SaldoIxrano maps to SALDO_IXRANO, and a renamed property or column
					// must be changed here as well, because these are plain strings.
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SaldoIxrano", Target = "SALDO_IXRANO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					// CodigoCliente and CodFidelidadePrograma are the only two entries with IsKey
					// = true, matching the PrimaryKeys declared on the class. None of the eight
					// entries is flagged IsFK.
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataUltMovtoResgate", Target = "DATA_ULT_MOVTO_RESGATE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataUltMovtoPontuacao", Target = "DATA_ULT_MOVTO_PONTUACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "FilialUltMovtoResgate", Target = "FILIAL_ULT_MOVTO_RESGATE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "FilialUltMovtoPontuacao", Target = "FILIAL_ULT_MOVTO_PONTUACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_PONTO", RelationPropertyName = "LJ_FIDELIDADE_PONTO" });
					// Returns the same list received from the base call, now carrying the added
					// map and its eight property entries.
					return metaDataMaps;
				}
		
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Variáveis auxiliares

		/// <summary>
		/// Backing fields start at their type defaults: 0 for the program code and the balance,
		/// DateTime.MinValue for the transfer date, and null for the strings, the nullable dates
		/// and the parent reference, until a setter or the CodigoCliente getter writes them.
		/// </summary>
		private Int32 _CodFidelidadePrograma;
		
		private String _CodigoCliente;
		
		private DateTime _DataParaTransferencia;
		
		private DateTime? _DataUltMovtoPontuacao;
		
		private DateTime? _DataUltMovtoResgate;
		
		private String _FilialUltMovtoPontuacao;
		
		private String _FilialUltMovtoResgate;
		
		private decimal _SaldoIxrano;
		
		private LjFidelidadePrograma _LjFidelidadePrograma;
		#endregion

		#region Membros de IEntity

		/// <summary>
		/// Returns null on every read and is excluded from both data contract and XML
		/// serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl => null;
		#endregion

		#region Variaveis auxiliares para manter o estado dos estados visuais.

		/// <summary>
		/// These VisualStateRule properties exist in memory only, because IgnoreDataMember and
		/// XmlIgnore keep them out of every serialized form. Their setters raise
		/// RaisePropertyChanged rather than the data-member events, so they run no validation.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodFidelidadeProgramaStateRule
		{
			get
			{
				return _CodFidelidadeProgramaStateRule;
			}
		
			set
			{
				// Compares by reference, as != does for a class without an overloaded operator, so
				// reassigning the same rule object raises nothing.
				if (_CodFidelidadeProgramaStateRule != value)
				{
					_CodFidelidadeProgramaStateRule = value;
					RaisePropertyChanged("CodFidelidadeProgramaStateRule");
				}
			}
		}
				private VisualStateRule _CodFidelidadeProgramaStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
		
			set
			{
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
				private VisualStateRule _CodigoClienteStateRule;
		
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
				private VisualStateRule _DataParaTransferenciaStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataUltMovtoPontuacaoStateRule
		{
			get
			{
				return _DataUltMovtoPontuacaoStateRule;
			}
		
			set
			{
				if (_DataUltMovtoPontuacaoStateRule != value)
				{
					_DataUltMovtoPontuacaoStateRule = value;
					RaisePropertyChanged("DataUltMovtoPontuacaoStateRule");
				}
			}
		}
				private VisualStateRule _DataUltMovtoPontuacaoStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataUltMovtoResgateStateRule
		{
			get
			{
				return _DataUltMovtoResgateStateRule;
			}
		
			set
			{
				if (_DataUltMovtoResgateStateRule != value)
				{
					_DataUltMovtoResgateStateRule = value;
					RaisePropertyChanged("DataUltMovtoResgateStateRule");
				}
			}
		}
				private VisualStateRule _DataUltMovtoResgateStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialUltMovtoPontuacaoStateRule
		{
			get
			{
				return _FilialUltMovtoPontuacaoStateRule;
			}
		
			set
			{
				if (_FilialUltMovtoPontuacaoStateRule != value)
				{
					_FilialUltMovtoPontuacaoStateRule = value;
					RaisePropertyChanged("FilialUltMovtoPontuacaoStateRule");
				}
			}
		}
				private VisualStateRule _FilialUltMovtoPontuacaoStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialUltMovtoResgateStateRule
		{
			get
			{
				return _FilialUltMovtoResgateStateRule;
			}
		
			set
			{
				if (_FilialUltMovtoResgateStateRule != value)
				{
					_FilialUltMovtoResgateStateRule = value;
					RaisePropertyChanged("FilialUltMovtoResgateStateRule");
				}
			}
		}
				private VisualStateRule _FilialUltMovtoResgateStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SaldoIxranoStateRule
		{
			get
			{
				return _SaldoIxranoStateRule;
			}
		
			set
			{
				if (_SaldoIxranoStateRule != value)
				{
					_SaldoIxranoStateRule = value;
					RaisePropertyChanged("SaldoIxranoStateRule");
				}
			}
		}
				private VisualStateRule _SaldoIxranoStateRule;
		#endregion

	}
}
