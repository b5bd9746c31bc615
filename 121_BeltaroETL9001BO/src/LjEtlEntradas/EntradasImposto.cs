/*
 * Defines one tax line of an inbound invoice, a row of ENTRADAS_IMPOSTO, and maps it to the data
 * model for data contract and XML serialization. Each data property keeps a backing field. When
 * the value really changes, the setter validates it and raises changing and changed notifications
 * around the write, and the four string key getters turn a null or empty field into String.Empty.
 * CreateMetaDataMaps tells the data layer which column each property feeds and which six columns
 * form the composite key. OnAfterAdd fills the SubItemTamanho key part. The Entradas property
 * links the row to its parent invoice through NfEntrada, NomeClifor and SerieNfEntrada, and the
 * VisualStateRule properties hold per-field UI rules that are never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
	/// <summary>
	/// The publication attribute lists the six key columns, the same six properties marked [Key]
	/// below, and sets the view as not updatable. The injected client-side GetIdentity code sets
	/// four string key fields to String.Empty when they are null. The SubQueryInfo entry in the
	/// next attribute matches a row to its parent ENTRADAS row on NF_ENTRADA, NOME_CLIFOR and
	/// SERIE_NF_ENTRADA, the same three columns the Entradas association uses.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "ENTRADAS_IMPOSTO.ID_IMPOSTO,ENTRADAS_IMPOSTO.ITEM_IMPRESSAO,ENTRADAS_IMPOSTO.NF_ENTRADA,ENTRADAS_IMPOSTO.NOME_CLIFOR,ENTRADAS_IMPOSTO.SERIE_NF_ENTRADA,ENTRADAS_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From ENTRADAS_IMPOSTO as #Alias#  where #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[ENTRADAS_IMPOSTO];EdmParentEntityName[ENTRADAS];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="EntradasImposto")]
	[Serializable()]
	public class EntradasImposto : Entity
	{
		#region Constructor
		/// <summary>
		/// Leaves every field at its default: bools false, byte and int 0, and nullable decimals,
		/// nullable byte, strings and the parent reference null until set.
		/// </summary>
		public EntradasImposto()
		{
		}
#endregion
#region Rules
#endregion
		#region AgregaAposDesconto
		/// <summary>
		/// Starts false on a new instance. The metadata marks it required and not nullable, and
		/// shows it as a checkbox.
		/// </summary>
		private bool _AgregaAposDesconto;
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.AGREGA_APOS_DESCONTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.AGREGA_APOS_DESCONTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[Display(Name="Agrega Apos Desconto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="AgregaAposDesconto", EmitDefaultValue=true)]
		public bool AgregaAposDesconto
		{
			get
			{
				return _AgregaAposDesconto;
			}
			set
			{
				// The equality guard skips validation and both notifications when the same value
				// is assigned again, so assigning false to a false flag does nothing. When the
				// value differs, ValidateProperty sees the new value first, then the changing
				// notification fires while the field still holds the old value, and the changed
				// notification fires only after the write.
				if(_AgregaAposDesconto != value)
				{
					ValidateProperty("AgregaAposDesconto", value);
					RaiseDataMemberChanging("AgregaAposDesconto");
					_AgregaAposDesconto = value;
					RaiseDataMemberChanged("AgregaAposDesconto");
				}
			}
		}
#endregion
		#region AgregaAposEncargo
		/// <summary>
		/// Second required flag, also false by default. Its display order is 2, next to
		/// AgregaAposDesconto's 1.
		/// </summary>
		private bool _AgregaAposEncargo;
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.AGREGA_APOS_ENCARGO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.AGREGA_APOS_ENCARGO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[Display(Name="Agrega Apos Encargo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="AgregaAposEncargo", EmitDefaultValue=true)]
		public bool AgregaAposEncargo
		{
			get
			{
				return _AgregaAposEncargo;
			}
			set
			{
				// Follows the same validate, changing, write, changed order as AgregaAposDesconto,
				// so changing listeners still read the old flag.
				if(_AgregaAposEncargo != value)
				{
					ValidateProperty("AgregaAposEncargo", value);
					RaiseDataMemberChanging("AgregaAposEncargo");
					_AgregaAposEncargo = value;
					RaiseDataMemberChanged("AgregaAposEncargo");
				}
			}
		}
#endregion
		#region BaseImpostoEspelho
		/// <summary>
		/// Nullable amount; null means no value stored. The metadata declares precision 14 with
		/// scale 2 and the N2 format, so 1234.5 shows as 1,234.50 in an en-US culture.
		/// </summary>
		private decimal? _BaseImpostoEspelho;
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.BASE_IMPOSTO_ESPELHO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.BASE_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[Display(Name="Base Imposto Espelho", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="BaseImpostoEspelho", EmitDefaultValue=true)]
		public decimal? BaseImpostoEspelho
		{
			get
			{
				return _BaseImpostoEspelho;
			}
			set
			{
				// The lifted != on decimal? treats null to 0 as a change, because null != 0 is
				// true, while null to null is not a change. 1.50m and 1.5m compare equal, so
				// changing only the scale raises no events.
				if(_BaseImpostoEspelho != value)
				{
					ValidateProperty("BaseImpostoEspelho", value);
					RaiseDataMemberChanging("BaseImpostoEspelho");
					_BaseImpostoEspelho = value;
					RaiseDataMemberChanged("BaseImpostoEspelho");
				}
			}
		}
#endregion
		#region IdImposto
		/// <summary>
		/// One of the six composite key parts. As a byte it can only hold 0 to 255. The metadata
		/// flags it as auto-sequenced, but nothing in this class assigns it.
		/// </summary>
		private byte _IdImposto;
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.ID_IMPOSTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.ID_IMPOSTO")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[Display(Name="Id Imposto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
		public byte IdImposto
		{
			get
			{
				return _IdImposto;
			}
			set
			{
				// Key parts go through the same setter path as ordinary fields, and no extra check
				// here stops a key from changing after the row exists.
				if(_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
#endregion
		#region Incidencia
		/// <summary>
		/// Nullable byte, not part of the key. Null and 0 are different values, and moving between
		/// them raises the change notifications.
		/// </summary>
		private byte? _Incidencia;
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.INCIDENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.INCIDENCIA")]
		[Editable(true)]
		[Display(Name="Incidencia", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="Incidencia", EmitDefaultValue=true)]
		public byte? Incidencia
		{
			get
			{
				return _Incidencia;
			}
			set
			{
				if(_Incidencia != value)
				{
					ValidateProperty("Incidencia", value);
					RaiseDataMemberChanging("Incidencia");
					_Incidencia = value;
					RaiseDataMemberChanged("Incidencia");
				}
			}
		}
#endregion
		#region ItemImpressao
		/// <summary>
		/// String key part. The string length attribute caps it at 4 characters, and it is
		/// required.
		/// </summary>
		private string _ItemImpressao;
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.ITEM_IMPRESSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.ITEM_IMPRESSAO")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[BeltaroStringLength(4)]
		[Display(Name="Item Impressao", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="ItemImpressao", EmitDefaultValue=true)]
		public string ItemImpressao
		{
			get
			{
				// The getter writes String.Empty straight into the field whenever the
				// IsNullOrEmpty check holds, so readers get a non-null key. This direct write
				// raises no notification and skips validation.
				if (_ItemImpressao.IsNullOrEmpty())
				{
						_ItemImpressao = String.Empty;
				}
				return _ItemImpressao;
			}
			set
			{
				// String != compares by value and case, so "A" to "a" counts as a change.
				// Assigning "" when the field is still null also counts as a change, even though
				// the getter would already have returned "".
				if(_ItemImpressao != value)
				{
					ValidateProperty("ItemImpressao", value);
					RaiseDataMemberChanging("ItemImpressao");
					_ItemImpressao = value;
					RaiseDataMemberChanged("ItemImpressao");
				}
			}
		}
#endregion
		#region NfEntrada
		/// <summary>
		/// Key part and one of the three columns that tie this row to its parent Entradas row. It
		/// is capped at 7 characters.
		/// </summary>
		private string _NfEntrada;
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.NF_ENTRADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.NF_ENTRADA")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[BeltaroStringLength(7)]
		[Display(Name="Nf Entrada", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="NfEntrada", EmitDefaultValue=true)]
		public string NfEntrada
		{
			get
			{
				// Same read-time normalization as ItemImpressao. A fresh instance whose NfEntrada
				// is only read ends up with "" in the field, without a changed event.
				if (_NfEntrada.IsNullOrEmpty())
				{
						_NfEntrada = String.Empty;
				}
				return _NfEntrada;
			}
			set
			{
				if(_NfEntrada != value)
				{
					ValidateProperty("NfEntrada", value);
					RaiseDataMemberChanging("NfEntrada");
					_NfEntrada = value;
					RaiseDataMemberChanged("NfEntrada");
				}
			}
		}
#endregion
		#region NomeClifor
		/// <summary>
		/// Key part and parent-link column, capped at 25 characters.
		/// </summary>
		private string _NomeClifor;
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.NOME_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.NOME_CLIFOR")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[Display(Name="Nome Clifor", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="NomeClifor", EmitDefaultValue=true)]
		public string NomeClifor
		{
			get
			{
				// Normalizes null to String.Empty on read, the same way as the other string keys,
				// so key comparisons never see null through this getter.
				if (_NomeClifor.IsNullOrEmpty())
				{
						_NomeClifor = String.Empty;
				}
				return _NomeClifor;
			}
			set
			{
				if(_NomeClifor != value)
				{
					ValidateProperty("NomeClifor", value);
					RaiseDataMemberChanging("NomeClifor");
					_NomeClifor = value;
					RaiseDataMemberChanged("NomeClifor");
				}
			}
		}
#endregion
		#region SerieNfEntrada
		/// <summary>
		/// Key part and the third parent-link column, capped at 6 characters.
		/// </summary>
		private string _SerieNfEntrada;
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.SERIE_NF_ENTRADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.SERIE_NF_ENTRADA")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[BeltaroStringLength(6)]
		[Display(Name="Serie Nf Entrada", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="SerieNfEntrada", EmitDefaultValue=true)]
		public string SerieNfEntrada
		{
			get
			{
				// Reading the property is enough to replace a null field with "". Code that must
				// tell an unset series from an empty one has to check before this getter runs.
				if (_SerieNfEntrada.IsNullOrEmpty())
				{
						_SerieNfEntrada = String.Empty;
				}
				return _SerieNfEntrada;
			}
			set
			{
				if(_SerieNfEntrada != value)
				{
					ValidateProperty("SerieNfEntrada", value);
					RaiseDataMemberChanging("SerieNfEntrada");
					_SerieNfEntrada = value;
					RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}
#endregion
		#region SubItemTamanho
		/// <summary>
		/// Integer key part. OnAfterAdd fills it with a value from 0 to int.MaxValue, and the
		/// metadata flags it as auto-sequenced.
		/// </summary>
		private int _SubItemTamanho;
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.SUB_ITEM_TAMANHO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.SUB_ITEM_TAMANHO")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Editable(true)]
		[Display(Name="Sub Item Tamanho", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="SubItemTamanho", EmitDefaultValue=true)]
		public int SubItemTamanho
		{
			get
			{
				return _SubItemTamanho;
			}
			set
			{
				if(_SubItemTamanho != value)
				{
					ValidateProperty("SubItemTamanho", value);
					RaiseDataMemberChanging("SubItemTamanho");
					_SubItemTamanho = value;
					RaiseDataMemberChanged("SubItemTamanho");
				}
			}
		}
#endregion
		#region TaxaImpostoEspelho
		/// <summary>
		/// Nullable rate. The metadata declares precision 8 with scale 5 and the N5 format, so 18
		/// shows as 18.00000 in an en-US culture.
		/// </summary>
		private decimal? _TaxaImpostoEspelho;
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.TAXA_IMPOSTO_ESPELHO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.TAXA_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[Display(Name="Taxa Imposto Espelho", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="TaxaImpostoEspelho", EmitDefaultValue=true)]
		public decimal? TaxaImpostoEspelho
		{
			get
			{
				return _TaxaImpostoEspelho;
			}
			set
			{
				if(_TaxaImpostoEspelho != value)
				{
					ValidateProperty("TaxaImpostoEspelho", value);
					RaiseDataMemberChanging("TaxaImpostoEspelho");
					_TaxaImpostoEspelho = value;
					RaiseDataMemberChanged("TaxaImpostoEspelho");
				}
			}
		}
#endregion
		#region ValorImpostoEspelho
		/// <summary>
		/// Nullable amount with the same precision, scale and N2 format as BaseImpostoEspelho.
		/// </summary>
		private decimal? _ValorImpostoEspelho;
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_IMPOSTO.VALOR_IMPOSTO_ESPELHO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS_IMPOSTO.VALOR_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[Display(Name="Valor Imposto Espelho", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="ValorImpostoEspelho", EmitDefaultValue=true)]
		public decimal? ValorImpostoEspelho
		{
			get
			{
				return _ValorImpostoEspelho;
			}
			set
			{
				if(_ValorImpostoEspelho != value)
				{
					ValidateProperty("ValorImpostoEspelho", value);
					RaiseDataMemberChanging("ValorImpostoEspelho");
					_ValorImpostoEspelho = value;
					RaiseDataMemberChanged("ValorImpostoEspelho");
				}
			}
		}
#endregion
		#region Entradas
		/// <summary>
		/// Reference to the parent invoice row. It is null until the data layer or a caller assigns
		/// it.
		/// </summary>
		private Entradas _Entradas;
		/// <summary>
		/// The association pairs NfEntrada, NomeClifor and SerieNfEntrada here with the same-named
		/// properties on Entradas. [Include] lets the parent travel with this entity in domain
		/// service results. XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while
		/// DataMember keeps it in the data contract.
		/// </summary>
		[Association("FK_Entradas_EntradasImposto", "NfEntrada,NomeClifor,SerieNfEntrada", "NfEntrada,NomeClifor,SerieNfEntrada", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		[Include()]
		[DataMember(Name="Entradas", EmitDefaultValue=true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		public Entradas Entradas
		{
			get
			{
				return _Entradas;
			}
			set
			{
				// Only a plain property-changed event is raised, with no validation and no
				// changing notification. Assigning a parent does not copy its key values into the
				// three link properties, so they must be set separately.
				if(_Entradas != value)
				{
					_Entradas = value;
					RaisePropertyChanged("Entradas");
				}
			}
		}
#endregion
		#region MetaData
		/// <summary>
		/// Starts from the base class's list of entity metadata and makes sure it holds an entry
		/// for ENTRADAS_IMPOSTO. It then appends one property-to-column map for each of the twelve
		/// data properties. The navigation property Entradas and the rule properties get no map.
		/// </summary>
		public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaMap = base.CreateMetaDataMaps();
			// Takes the first entry whose qualified entity set name matches, or null when the base
			// list has none.
			var edmMetaData = metaMap.Where(e => e.QualifiedEntitySetName=="POS9531.ENTRADAS_IMPOSTO").FirstOrDefault();
			if (edmMetaData == null)
			{
				// Creates the entry when the base supplied none. It binds the ENTRADAS_IMPOSTO
				// model type and sets CheckExistence to false.
				edmMetaData = new EdmEntityMetaData { EdmEntityType = typeof (ENTRADAS_IMPOSTO), QualifiedEntitySetName = "POS9531.ENTRADAS_IMPOSTO", CheckExistence = false };
				metaMap.Add(edmMetaData);
			}
			
			// The six key maps set IsKey true with an empty TargetKeyName, and the six non-key
			// maps leave TargetKeyName unset. Every map sets IsFK false, including the three
			// parent-link columns. The Add calls do not check for an existing map with the same
			// Source, so maps already present on a reused entry stay alongside these.
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "IdImposto", Target = "ID_IMPOSTO", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "Incidencia", Target = "INCIDENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "NfEntrada", Target = "NF_ENTRADA", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", IsKey = true, IsFK = false, TargetKeyName ="", QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			// The order of these maps does not follow the property order. Each Source must spell
			// the property name exactly, and each Target must spell the column name exactly, or
			// the pair will not line up.
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "BaseImpostoEspelho", Target = "BASE_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "TaxaImpostoEspelho", Target = "TAXA_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			edmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "ValorImpostoEspelho", Target = "VALOR_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName ="POS9531.ENTRADAS_IMPOSTO", RelationPropertyName="ENTRADAS_IMPOSTO" });
			// Returns the same list the base produced, with this entity's entry added or extended.
			return metaMap;
		}


#endregion
		#region OnAdd
		/// <summary>
		/// Nothing here checks whether SubItemTamanho is already set, so calling this on an
		/// existing row replaces the value. The assignment goes through the property setter, so
		/// validation and both notifications run.
		/// </summary>
		public void OnAfterAdd()
		{
			// Fills the size sub-item key with a pseudo-random non-negative number when a line is
			// added. BitConverter reads the first four bytes of a fresh GUID as an Int32, and
			// the sign bit is masked off. For example, bytes 05 00 00 00 give 5, and FF FF FF
			// FF gives -1, which becomes 2147483647. Because the value is random, two lines of
			// the same invoice, print item and tax can collide on this key part; nothing here
			// checks for that.
			SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;			
		}
#endregion
		#region OnDelete
		public void OnBeforeDelete()
		{
		}
#endregion
		#region AggregateMetods
#endregion
		#region Meta data
		/// <summary>
		/// Returns null on every call, so callers must handle a null control. IgnoreDataMember and
		/// XmlIgnore keep it out of serialized output.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
#region VisualStateRules
		/// <summary>
		/// Holds one UI rule for each of the twelve data properties. They start null, and their
		/// setters raise only a property-changed event, with no validation. The rules are excluded
		/// from data contract and XML serialization, so a copy rebuilt from serialized data starts
		/// with every rule null.
		/// </summary>
		private VisualStateRule _AgregaAposDescontoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule AgregaAposDescontoStateRule
		{
			get
			{
				return _AgregaAposDescontoStateRule;
			}
			set
			{
				// Reference inequality guard. Assigning the same rule object again raises nothing,
				// but an equal yet separate object raises the event unless VisualStateRule
				// overloads !=.
				if(_AgregaAposDescontoStateRule != value)
				{
					_AgregaAposDescontoStateRule = value;
					RaisePropertyChanged("AgregaAposDescontoStateRule");
				}
			}
		}
		private VisualStateRule _AgregaAposEncargoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule AgregaAposEncargoStateRule
		{
			get
			{
				return _AgregaAposEncargoStateRule;
			}
			set
			{
				if(_AgregaAposEncargoStateRule != value)
				{
					_AgregaAposEncargoStateRule = value;
					RaisePropertyChanged("AgregaAposEncargoStateRule");
				}
			}
		}
		private VisualStateRule _BaseImpostoEspelhoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule BaseImpostoEspelhoStateRule
		{
			get
			{
				return _BaseImpostoEspelhoStateRule;
			}
			set
			{
				if(_BaseImpostoEspelhoStateRule != value)
				{
					_BaseImpostoEspelhoStateRule = value;
					RaisePropertyChanged("BaseImpostoEspelhoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the IdImposto key part. Like every rule here, setting it never touches the
		/// IdImposto value itself.
		/// </summary>
		private VisualStateRule _IdImpostoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule IdImpostoStateRule
		{
			get
			{
				return _IdImpostoStateRule;
			}
			set
			{
				if(_IdImpostoStateRule != value)
				{
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}
		private VisualStateRule _IncidenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule IncidenciaStateRule
		{
			get
			{
				return _IncidenciaStateRule;
			}
			set
			{
				if(_IncidenciaStateRule != value)
				{
					_IncidenciaStateRule = value;
					RaisePropertyChanged("IncidenciaStateRule");
				}
			}
		}
		private VisualStateRule _ItemImpressaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule ItemImpressaoStateRule
		{
			get
			{
				return _ItemImpressaoStateRule;
			}
			set
			{
				if(_ItemImpressaoStateRule != value)
				{
					_ItemImpressaoStateRule = value;
					RaisePropertyChanged("ItemImpressaoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for NfEntrada, one of the parent-link key fields.
		/// </summary>
		private VisualStateRule _NfEntradaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule NfEntradaStateRule
		{
			get
			{
				return _NfEntradaStateRule;
			}
			set
			{
				if(_NfEntradaStateRule != value)
				{
					_NfEntradaStateRule = value;
					RaisePropertyChanged("NfEntradaStateRule");
				}
			}
		}
		private VisualStateRule _NomeCliforStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule NomeCliforStateRule
		{
			get
			{
				return _NomeCliforStateRule;
			}
			set
			{
				if(_NomeCliforStateRule != value)
				{
					_NomeCliforStateRule = value;
					RaisePropertyChanged("NomeCliforStateRule");
				}
			}
		}
		private VisualStateRule _SerieNfEntradaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule SerieNfEntradaStateRule
		{
			get
			{
				return _SerieNfEntradaStateRule;
			}
			set
			{
				if(_SerieNfEntradaStateRule != value)
				{
					_SerieNfEntradaStateRule = value;
					RaisePropertyChanged("SerieNfEntradaStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for SubItemTamanho, the key part that OnAfterAdd fills.
		/// </summary>
		private VisualStateRule _SubItemTamanhoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule SubItemTamanhoStateRule
		{
			get
			{
				return _SubItemTamanhoStateRule;
			}
			set
			{
				if(_SubItemTamanhoStateRule != value)
				{
					_SubItemTamanhoStateRule = value;
					RaisePropertyChanged("SubItemTamanhoStateRule");
				}
			}
		}
		private VisualStateRule _TaxaImpostoEspelhoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule TaxaImpostoEspelhoStateRule
		{
			get
			{
				return _TaxaImpostoEspelhoStateRule;
			}
			set
			{
				if(_TaxaImpostoEspelhoStateRule != value)
				{
					_TaxaImpostoEspelhoStateRule = value;
					RaisePropertyChanged("TaxaImpostoEspelhoStateRule");
				}
			}
		}
		/// <summary>
		/// Last of the twelve rules, for ValorImpostoEspelho. Its setter uses the same guard and
		/// single property-changed event as the others.
		/// </summary>
		private VisualStateRule _ValorImpostoEspelhoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule ValorImpostoEspelhoStateRule
		{
			get
			{
				return _ValorImpostoEspelhoStateRule;
			}
			set
			{
				if(_ValorImpostoEspelhoStateRule != value)
				{
					_ValorImpostoEspelhoStateRule = value;
					RaisePropertyChanged("ValorImpostoEspelhoStateRule");
				}
			}
		}
#endregion
		#endregion
	}
}
