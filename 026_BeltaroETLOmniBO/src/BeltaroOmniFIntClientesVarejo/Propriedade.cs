/*
 * Represents one row of the PROPRIEDADE staging table as a bindable entity. Every data property
 * uses the same setter: it returns early when the value is unchanged; otherwise it validates,
 * raises a changing event, stores the value and raises a changed event. CreateMetaDataMaps ties
 * property names to column names. OnSearchingReplacement turns a dynamic filter over the
 * PROPRIEDADE set into a query of these entities, and OnSearching can then cut that query down to
 * the records queued in LJ_ETL_REPOSITORIO for one export page. OnAfterAdd gives a new entity its
 * numeric key, and per-property visual state rules hold display state that is not serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo {

/// <summary>
/// Entity for one row of the staging table PROPRIEDADE. Its key is the pair PrefixoErpOrigem
/// (column ID_BELTARO) and Propriedade1. FiltroRep and TabelaRep have no column and are filled by
/// the search projection so that export paging can match rows against the replication repository.
/// </summary>
[Serializable]
[DataContract(IsReference = false, Name = "Propriedade")]
[FunctionalPoint(ClassDescription = " ", DisplayName = "", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "Propriedade", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, TemporaryKeyName = "", ReadOnly = false, SubQueryInfo = "", EdmEntityName = "PROPRIEDADE", EdmParentEntityName = "", IsIQueryable = true)]
[BeltaroPublicationView(PrimaryKeys = "PROPRIEDADE.ID_BELTARO,PROPRIEDADE.PROPRIEDADE1", IsUpdatable= false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
[InjectClientsideCode("GetIdentity", @"
            if (_propriedade1 == null) _propriedade1 =  String.Empty;")]
public class Propriedade : global::Beltaro.Data.Entity
{
		/// <summary>
		/// Backing fields for the data properties. They start at the CLR defaults: null for strings
		/// and nullable dates, false for bools and 0 for the int key. They stay that way until a
		/// setter, the search projection or OnAfterAdd assigns them.
		/// </summary>
		private string _CodGrupo;
		private string _ColunasAuxiliares;
		/// <summary>
		/// Defaults to false. Because a bool always has a value, an entity that never sets this
		/// sends false rather than an absent value.
		/// </summary>
		private bool _ConsultaAtiva;
		/// <summary>
		/// The three nullable date fields start as null. Null is a legal stored value for them, and
		/// they carry no required attribute.
		/// </summary>
		private System.Nullable<System.DateTime> _DataAtivacao;
		private System.Nullable<System.DateTime> _DataDesativacao;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private string _DescPropriedade;
		private string _FaixaFinal;
		private string _FaixaInicial;
		private string _FiltroAuxiliar;
		private string _FiltroDePropriedades;
		private string _MascaraValor;
		/// <summary>
		/// Holds 0 until OnAfterAdd or the search projection assigns it. Two unsaved entities
		/// therefore share the key value 0 until one of those runs.
		/// </summary>
		private int _PrefixoErpOrigem;
		/// <summary>
		/// Can hold null internally. The Propriedade1 getter replaces null or empty with
		/// String.Empty the first time it is read.
		/// </summary>
		private string _Propriedade1;
		private bool _PropriedadeRequerida;
		private string _Responsavel;
		private string _Tabela;
		private string _TabelasAuxiliares;
		private string _TipoPropriedade;
		private string _TipoValidacao;
		private string _TituloPropriedade;
		private string _ValidacaoTabelaCampo;
		private string _ValorPadrao;
		/// <summary>
		/// FiltroRep and TabelaRep have no entry in CreateMetaDataMaps. They are filled only by the
		/// OnSearchingReplacement projection and serve as the two join keys in OnSearching.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;

		/// <summary>
		/// The 6 in Precision and in BeltaroStringLength describe the same limit, so change both
		/// together. The column name COD_GRUPO appears in FilterDataKey, in EdmKey and in
		/// CreateMetaDataMaps, so a column rename must touch all three.
		/// </summary>
		[DataMemberAttribute(Name="CodGrupo", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Cod Grupo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="6:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.COD_GRUPO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.COD_GRUPO")]
		[BeltaroStringLength(6)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string CodGrupo
		{
			get
			{
				return this._CodGrupo;
			}
			set
			{
				// String != compares values, not references. Assigning "A1" over an existing "A1"
				// does nothing and raises no event, while assigning "" over null counts as a
				// change.
				if(this._CodGrupo != value)
				{
					// Validation runs before anything is stored. If ValidateProperty throws, the
					// field keeps its old value and neither event is raised.
					this.ValidateProperty("CodGrupo", value);
					// The changing event fires while the field still holds the old value, so a
					// handler that reads CodGrupo at this point sees the previous value.
					this.RaiseDataMemberChanging("CodGrupo");
					// This is the only place in the class that writes _CodGrupo. The projection in
					// OnSearchingReplacement also goes through this setter, because it assigns the
					// property, not the field.
					this._CodGrupo = value;
					// The changed event fires after the store, so handlers read the new value.
					// Removing it would leave bound views showing stale data.
					this.RaiseDataMemberChanged("CodGrupo");
				}
			}
		}

		/// <summary>
		/// Nullable, limited to 254 characters by both Precision and BeltaroStringLength. It maps
		/// to COLUNAS_AUXILIARES.
		/// </summary>
		[DataMemberAttribute(Name="ColunasAuxiliares", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Colunas Auxiliares", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="254:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.COLUNAS_AUXILIARES")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.COLUNAS_AUXILIARES")]
		[BeltaroStringLength(254)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string ColunasAuxiliares
		{
			get
			{
				return this._ColunasAuxiliares;
			}
			set
			{
				// Same guard as the other string setters: an equal string short-circuits, so
				// repeated assignments of one value cost no validation and no events.
				if(this._ColunasAuxiliares != value)
				{
					// The property name is passed as a literal string. If the property is renamed,
					// this literal and the two event names below must change with it, or
					// validation and notifications will refer to a name that no longer exists.
					this.ValidateProperty("ColunasAuxiliares", value);
					this.RaiseDataMemberChanging("ColunasAuxiliares");
					this._ColunasAuxiliares = value;
					this.RaiseDataMemberChanged("ColunasAuxiliares");
				}
			}
		}

		/// <summary>
		/// Marked IsRequired in the data contract and with BeltaroRequired. As a bool it can never
		/// be null, so the required marking cannot fail for a missing value.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="ConsultaAtiva", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Consulta Ativa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="0:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="CheckBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.CONSULTA_ATIVA")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.CONSULTA_ATIVA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public bool ConsultaAtiva
		{
			get
			{
				return this._ConsultaAtiva;
			}
			set
			{
				// Comparing bools means the events fire only on a real flip, for example false to
				// true, and never when the same state is assigned twice.
				if(this._ConsultaAtiva != value)
				{
					this.ValidateProperty("ConsultaAtiva", value);
					this.RaiseDataMemberChanging("ConsultaAtiva");
					this._ConsultaAtiva = value;
					this.RaiseDataMemberChanged("ConsultaAtiva");
				}
			}
		}

		/// <summary>
		/// Nullable date shown with the short date format "d". It has no required attribute, so
		/// null is allowed.
		/// </summary>
		[DataMemberAttribute(Name="DataAtivacao", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Data Ativacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="10:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.DATA_ATIVACAO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.DATA_ATIVACAO")]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public System.Nullable<System.DateTime> DataAtivacao
		{
			get
			{
				return this._DataAtivacao;
			}
			set
			{
				// The comparison between nullable values is lifted: null against null counts as
				// equal and skips everything, while null against a date, or two different dates,
				// runs the full setter.
				if(this._DataAtivacao != value)
				{
					// The value passed to validation may be null here; the nullable type is boxed
					// as-is.
					this.ValidateProperty("DataAtivacao", value);
					this.RaiseDataMemberChanging("DataAtivacao");
					this._DataAtivacao = value;
					this.RaiseDataMemberChanged("DataAtivacao");
				}
			}
		}

		/// <summary>
		/// Same shape as DataAtivacao: a nullable short-date field mapped to DATA_DESATIVACAO.
		/// </summary>
		[DataMemberAttribute(Name="DataDesativacao", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Data Desativacao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="10:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.DATA_DESATIVACAO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.DATA_DESATIVACAO")]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public System.Nullable<System.DateTime> DataDesativacao
		{
			get
			{
				return this._DataDesativacao;
			}
			set
			{
				// A date set to the same instant it already holds is ignored. Any difference, even
				// in the time part that the "d" format hides, counts as a change.
				if(this._DataDesativacao != value)
				{
					this.ValidateProperty("DataDesativacao", value);
					this.RaiseDataMemberChanging("DataDesativacao");
					this._DataDesativacao = value;
					this.RaiseDataMemberChanged("DataDesativacao");
				}
			}
		}

		/// <summary>
		/// Nullable short-date field mapped to DATA_PARA_TRANSFERENCIA. This column is also the
		/// last entry added in CreateMetaDataMaps.
		/// </summary>
		[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Data Para Transferencia", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="10:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.DATA_PARA_TRANSFERENCIA")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Follows the nullable comparison rule described for DataAtivacao.
				if(this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Required and limited to 80 characters. BeltaroRequired and IsRequired sit on it together
		/// with BeltaroStringLength(80).
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="DescPropriedade", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Desc Propriedade", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="80:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.DESC_PROPRIEDADE")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.DESC_PROPRIEDADE")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(80)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string DescPropriedade
		{
			get
			{
				return this._DescPropriedade;
			}
			set
			{
				if(this._DescPropriedade != value)
				{
					// Required and length rules come from the attributes above. The setter itself
					// passes the value on without checking it, so the rules apply only as far as
					// ValidateProperty enforces them.
					this.ValidateProperty("DescPropriedade", value);
					this.RaiseDataMemberChanging("DescPropriedade");
					this._DescPropriedade = value;
					this.RaiseDataMemberChanged("DescPropriedade");
				}
			}
		}

		/// <summary>
		/// FaixaFinal and FaixaInicial share the 70-character limit. They map to FAIXA_FINAL and
		/// FAIXA_INICIAL respectively.
		/// </summary>
		[DataMemberAttribute(Name="FaixaFinal", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Faixa Final", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="70:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.FAIXA_FINAL")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.FAIXA_FINAL")]
		[BeltaroStringLength(70)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string FaixaFinal
		{
			get
			{
				return this._FaixaFinal;
			}
			set
			{
				// A change only to letter case, for example "a" to "A", counts as a change,
				// because the string comparison is ordinal.
				if(this._FaixaFinal != value)
				{
					this.ValidateProperty("FaixaFinal", value);
					this.RaiseDataMemberChanging("FaixaFinal");
					this._FaixaFinal = value;
					this.RaiseDataMemberChanged("FaixaFinal");
				}
			}
		}

		/// <summary>
		/// Nullable and capped at 70 characters, the same cap as FaixaFinal and ValorPadrao.
		/// </summary>
		[DataMemberAttribute(Name="FaixaInicial", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Faixa Inicial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="70:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.FAIXA_INICIAL")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.FAIXA_INICIAL")]
		[BeltaroStringLength(70)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string FaixaInicial
		{
			get
			{
				return this._FaixaInicial;
			}
			set
			{
				// No cross-check against FaixaFinal happens here. Each side is validated on its
				// own when it is set.
				if(this._FaixaInicial != value)
				{
					this.ValidateProperty("FaixaInicial", value);
					this.RaiseDataMemberChanging("FaixaInicial");
					this._FaixaInicial = value;
					this.RaiseDataMemberChanged("FaixaInicial");
				}
			}
		}

		/// <summary>
		/// Nullable with a 254-character cap; it maps to FILTRO_AUXILIAR.
		/// </summary>
		[DataMemberAttribute(Name="FiltroAuxiliar", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Filtro Auxiliar", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="254:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.FILTRO_AUXILIAR")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.FILTRO_AUXILIAR")]
		[BeltaroStringLength(254)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string FiltroAuxiliar
		{
			get
			{
				return this._FiltroAuxiliar;
			}
			set
			{
				if(this._FiltroAuxiliar != value)
				{
					this.ValidateProperty("FiltroAuxiliar", value);
					this.RaiseDataMemberChanging("FiltroAuxiliar");
					this._FiltroAuxiliar = value;
					this.RaiseDataMemberChanged("FiltroAuxiliar");
				}
			}
		}

		/// <summary>
		/// Capped at 250 characters, unlike the 254 cap on the other auxiliary text fields. Keep
		/// Precision and BeltaroStringLength at the same number if the column changes.
		/// </summary>
		[DataMemberAttribute(Name="FiltroDePropriedades", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Filtro De Propriedades", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="250:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.FILTRO_DE_PROPRIEDADES")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.FILTRO_DE_PROPRIEDADES")]
		[BeltaroStringLength(250)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string FiltroDePropriedades
		{
			get
			{
				return this._FiltroDePropriedades;
			}
			set
			{
				// Same early exit as the other setters: no validation runs for an unchanged value.
				if(this._FiltroDePropriedades != value)
				{
					this.ValidateProperty("FiltroDePropriedades", value);
					this.RaiseDataMemberChanging("FiltroDePropriedades");
					this._FiltroDePropriedades = value;
					this.RaiseDataMemberChanged("FiltroDePropriedades");
				}
			}
		}

		/// <summary>
		/// Required, with a 40-character limit. It maps to MASCARA_VALOR.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="MascaraValor", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Mascara Valor", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="40:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.MASCARA_VALOR")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.MASCARA_VALOR")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string MascaraValor
		{
			get
			{
				return this._MascaraValor;
			}
			set
			{
				if(this._MascaraValor != value)
				{
					// The required and length checks both depend on this call. Assigning the field
					// directly would skip them.
					this.ValidateProperty("MascaraValor", value);
					this.RaiseDataMemberChanging("MascaraValor");
					this._MascaraValor = value;
					this.RaiseDataMemberChanged("MascaraValor");
				}
			}
		}

		/// <summary>
		/// The display name and the column ID_BELTARO differ from the property name. The column is
		/// the key used in the metadata map, so a rename must keep EdmKey and FilterDataKey in
		/// step.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Id Beltaro", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="12:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="true", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.ID_BELTARO")]
		[KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.ID_BELTARO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public int PrefixoErpOrigem
		{
			// Rows built by OnSearchingReplacement carry the stored ID_BELTARO value here. OnAfterAdd
			// assigns the value for new rows.
			get
			{
				return this._PrefixoErpOrigem;
			}
			set
			{
				// Compared as an int. OnAfterAdd writes through this setter, so a new key is
				// validated and announced like any other edit.
				if(this._PrefixoErpOrigem != value)
				{
					// Validation sees the candidate key before it is stored. A rejected key leaves
					// the previous value, possibly 0, in place.
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}

		/// <summary>
		/// The second half of the composite key, up to 5 characters and mapped to PROPRIEDADE1. It
		/// also feeds FiltroRep in the search projection, so the export join matches on this value
		/// alone.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="Propriedade1", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Propriedade1", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="5:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="true", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.PROPRIEDADE1")]
		[KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.PROPRIEDADE1")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(5)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Propriedade1
		{
			get
			{
				// Normalises a missing key. If the field is null or empty, the getter stores
				// String.Empty, so callers never receive null from this property.
				if (this._Propriedade1.IsNullOrEmpty())
				{
					// Writes the field directly instead of using the setter, so this normalisation
					// raises no changing or changed event and skips validation.
					this._Propriedade1 =  String.Empty;
				}
				// For example, an entity whose field is still null returns "" here, and from then
				// on the field itself holds "".
				return this._Propriedade1;
			}
			set
			{
				// The setter compares against the raw field, not the normalised getter result.
				// Setting "" while the field is still null counts as a change, but once the getter
				// has run, setting "" does nothing.
				if(this._Propriedade1 != value)
				{
					this.ValidateProperty("Propriedade1", value);
					this.RaiseDataMemberChanging("Propriedade1");
					this._Propriedade1 = value;
					this.RaiseDataMemberChanged("Propriedade1");
				}
			}
		}

		/// <summary>
		/// Required bool mapped to PROPRIEDADE_REQUERIDA; it defaults to false.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="PropriedadeRequerida", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Propriedade Requerida", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="0:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="CheckBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.PROPRIEDADE_REQUERIDA")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.PROPRIEDADE_REQUERIDA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public bool PropriedadeRequerida
		{
			get
			{
				return this._PropriedadeRequerida;
			}
			set
			{
				// Only a real change of the flag passes this check.
				if(this._PropriedadeRequerida != value)
				{
					this.ValidateProperty("PropriedadeRequerida", value);
					this.RaiseDataMemberChanging("PropriedadeRequerida");
					this._PropriedadeRequerida = value;
					this.RaiseDataMemberChanged("PropriedadeRequerida");
				}
			}
		}

		/// <summary>
		/// Nullable, 40 characters, mapped to RESPONSAVEL.
		/// </summary>
		[DataMemberAttribute(Name="Responsavel", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Responsavel", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="40:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.RESPONSAVEL")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.RESPONSAVEL")]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Responsavel
		{
			get
			{
				return this._Responsavel;
			}
			set
			{
				// Equal strings, including two nulls, skip the setter body.
				if(this._Responsavel != value)
				{
					this.ValidateProperty("Responsavel", value);
					this.RaiseDataMemberChanging("Responsavel");
					this._Responsavel = value;
					this.RaiseDataMemberChanged("Responsavel");
				}
			}
		}

		/// <summary>
		/// Mapped to the TABELA column of this row. It is separate from TabelaRep, which always
		/// holds the constant set by the search projection and has no column.
		/// </summary>
		[DataMemberAttribute(Name="Tabela", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Tabela", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="40:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.TABELA")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.TABELA")]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			set
			{
				// A change from null to a name, or between two names, runs validation and both
				// events.
				if(this._Tabela != value)
				{
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Nullable, 254 characters, mapped to TABELAS_AUXILIARES.
		/// </summary>
		[DataMemberAttribute(Name="TabelasAuxiliares", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Tabelas Auxiliares", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="254:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.TABELAS_AUXILIARES")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.TABELAS_AUXILIARES")]
		[BeltaroStringLength(254)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string TabelasAuxiliares
		{
			get
			{
				return this._TabelasAuxiliares;
			}
			set
			{
				if(this._TabelasAuxiliares != value)
				{
					this.ValidateProperty("TabelasAuxiliares", value);
					this.RaiseDataMemberChanging("TabelasAuxiliares");
					this._TabelasAuxiliares = value;
					this.RaiseDataMemberChanged("TabelasAuxiliares");
				}
			}
		}

		/// <summary>
		/// Required single-character field; both Precision and BeltaroStringLength are 1.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="TipoPropriedade", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Tipo Propriedade", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="1:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.TIPO_PROPRIEDADE")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.TIPO_PROPRIEDADE")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string TipoPropriedade
		{
			get
			{
				return this._TipoPropriedade;
			}
			set
			{
				if(this._TipoPropriedade != value)
				{
					// A value longer than one character reaches validation here. Whether it is
					// rejected depends on what ValidateProperty does with the length attribute.
					this.ValidateProperty("TipoPropriedade", value);
					this.RaiseDataMemberChanging("TipoPropriedade");
					this._TipoPropriedade = value;
					this.RaiseDataMemberChanged("TipoPropriedade");
				}
			}
		}

		/// <summary>
		/// Another required single-character field, mapped to TIPO_VALIDACAO.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="TipoValidacao", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Tipo Validacao", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="1:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.TIPO_VALIDACAO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.TIPO_VALIDACAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string TipoValidacao
		{
			get
			{
				return this._TipoValidacao;
			}
			set
			{
				if(this._TipoValidacao != value)
				{
					this.ValidateProperty("TipoValidacao", value);
					this.RaiseDataMemberChanging("TipoValidacao");
					this._TipoValidacao = value;
					this.RaiseDataMemberChanged("TipoValidacao");
				}
			}
		}

		/// <summary>
		/// Required, 40 characters, mapped to TITULO_PROPRIEDADE.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="TituloPropriedade", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Titulo Propriedade", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="40:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.TITULO_PROPRIEDADE")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.TITULO_PROPRIEDADE")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string TituloPropriedade
		{
			get
			{
				return this._TituloPropriedade;
			}
			set
			{
				if(this._TituloPropriedade != value)
				{
					this.ValidateProperty("TituloPropriedade", value);
					this.RaiseDataMemberChanging("TituloPropriedade");
					this._TituloPropriedade = value;
					this.RaiseDataMemberChanged("TituloPropriedade");
				}
			}
		}

		/// <summary>
		/// Nullable, 100 characters, mapped to VALIDACAO_TABELA_CAMPO.
		/// </summary>
		[DataMemberAttribute(Name="ValidacaoTabelaCampo", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Validacao Tabela Campo", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="100:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.VALIDACAO_TABELA_CAMPO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.VALIDACAO_TABELA_CAMPO")]
		[BeltaroStringLength(100)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string ValidacaoTabelaCampo
		{
			get
			{
				return this._ValidacaoTabelaCampo;
			}
			set
			{
				if(this._ValidacaoTabelaCampo != value)
				{
					this.ValidateProperty("ValidacaoTabelaCampo", value);
					this.RaiseDataMemberChanging("ValidacaoTabelaCampo");
					this._ValidacaoTabelaCampo = value;
					this.RaiseDataMemberChanged("ValidacaoTabelaCampo");
				}
			}
		}

		/// <summary>
		/// Nullable, 70 characters, mapped to VALOR_PADRAO.
		/// </summary>
		[DataMemberAttribute(Name="ValorPadrao", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Valor Padrao", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="70:0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="true", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="false", FilterDataKey="PROPRIEDADE.VALOR_PADRAO")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROPRIEDADE.VALOR_PADRAO")]
		[BeltaroStringLength(70)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string ValorPadrao
		{
			get
			{
				return this._ValorPadrao;
			}
			set
			{
				if(this._ValorPadrao != value)
				{
					this.ValidateProperty("ValorPadrao", value);
					this.RaiseDataMemberChanging("ValorPadrao");
					this._ValorPadrao = value;
					this.RaiseDataMemberChanged("ValorPadrao");
				}
			}
		}

		/// <summary>
		/// No column backs this property. OnSearchingReplacement fills it with "PROPRIEDADE="
		/// followed by Propriedade1, and OnSearching joins on it. ExcludedAsFilter is true in its
		/// FunctionalPoint.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="true", FilterDataKey="'EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// When the projection builds the entity, this setter runs with the built string.
				// For example, Propriedade1 "AB1" gives "PROPRIEDADE=AB1".
				if(this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Also not backed by a column. The projection always sets it to "OMNI_PROPRIEDADE", the
		/// same literal OnSearching uses to filter the repository rows, so the two must stay
		/// identical for the join to match.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint(Precision="0", IsEditable="false", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter="true", FilterDataKey="'EMPRESA'")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA\"")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// On projected rows this holds the same constant every time, so the setter does
				// real work only once per entity.
				if(this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// Extends the base metadata list with the column map for PROPRIEDADE. It finds or creates
		/// the entry for the qualified set name, adds one property map per stored column and
		/// returns the whole list, including entries from the base call.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list may already contain mappings for other sets. They are kept and
			// returned unchanged.
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// Lookup is by exact string match on "Omni_Stage_ERP.PROPRIEDADE". FirstOrDefault
			// returns null when no entry matches, which the next check handles.
			EdmEntityMetaData currentMapping = result.Where( e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PROPRIEDADE" ).FirstOrDefault();

			// Runs only when the base list has no entry for this set. Otherwise the property maps
			// below are added to the existing entry.
			if (currentMapping == null)
			{
				// The new entry is tied to the EDM type PROPRIEDADE and sets CheckExistence to
				// true. The set name repeats the literal from the lookup above, so both must
				// change together.
				currentMapping  = new EdmEntityMetaData
										{
											CheckExistence = true,
											EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PROPRIEDADE),
											QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE"															  
										};
				// Adding the entry to the result list is what makes the maps below reach the
				// caller.
				result.Add(currentMapping);
			}

			
// Each map links a property name (Source) to a column (Target). Entries are added in this order,
// which differs from the declaration order of the properties.
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
// One of two key entries: PrefixoErpOrigem maps to ID_BELTARO with IsKey true. This is why the
// property name and the column name differ.
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodGrupo", Target = "COD_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FaixaFinal", Target = "FAIXA_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
// The second key entry, matching the KeyAttribute on Propriedade1. Together with ID_BELTARO it
// matches the PrimaryKeys list on the class.
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Propriedade1", Target = "PROPRIEDADE1", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorPadrao", Target = "VALOR_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FaixaInicial", Target = "FAIXA_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MascaraValor", Target = "MASCARA_VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
// Boolean columns map the same way as text columns; the map carries no type information.
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConsultaAtiva", Target = "CONSULTA_ATIVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoValidacao", Target = "TIPO_VALIDACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FiltroAuxiliar", Target = "FILTRO_AUXILIAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPropriedade", Target = "DESC_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoPropriedade", Target = "TIPO_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ColunasAuxiliares", Target = "COLUNAS_AUXILIARES", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TabelasAuxiliares", Target = "TABELAS_AUXILIARES", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TituloPropriedade", Target = "TITULO_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PropriedadeRequerida", Target = "PROPRIEDADE_REQUERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FiltroDePropriedades", Target = "FILTRO_DE_PROPRIEDADES", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValidacaoTabelaCampo", Target = "VALIDACAO_TABELA_CAMPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 
// This is the 23rd and last map. FiltroRep and TabelaRep are left out because they have no column.
currentMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE" }); 

			// Returns the full list, so callers get the base mappings plus this entity's map in a
			// single list.
			return result;
		}

		/// <summary>
		/// Only forwards to the base implementation. It is the place to react to property changes
		/// on this entity if that is ever needed.
		/// </summary>
		protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Builds the search query. It applies the dynamic filter string with its ObjectParameter
		/// values to the PROPRIEDADE set, then projects each row into a new Propriedade. Nothing
		/// executes until the returned IQueryable is enumerated.
		/// </summary>
		public static IQueryable<Propriedade> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// The projection copies every column and casts ID_BELTARO to int. It also fills the
			// two computed fields, so that OnSearching can join on them. For example, a row with
			// PROPRIEDADE1 "X9" gets FiltroRep "PROPRIEDADE=X9" and TabelaRep "OMNI_PROPRIEDADE".
			return context.PROPRIEDADE.Where(dynQuery, parameters.ToArray()).Select(entity0 => new Propriedade() { 
																															CodGrupo = entity0.COD_GRUPO,
																															ColunasAuxiliares = entity0.COLUNAS_AUXILIARES,
																															ConsultaAtiva = entity0.CONSULTA_ATIVA,
																															DataAtivacao = entity0.DATA_ATIVACAO,
																															DataDesativacao = entity0.DATA_DESATIVACAO,
																															DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
																															DescPropriedade = entity0.DESC_PROPRIEDADE,
																															FaixaFinal = entity0.FAIXA_FINAL,
																															FaixaInicial = entity0.FAIXA_INICIAL,
																															FiltroAuxiliar = entity0.FILTRO_AUXILIAR,
																															FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
																															MascaraValor = entity0.MASCARA_VALOR,
																															PrefixoErpOrigem = (int)entity0.ID_BELTARO,
																															Propriedade1 = entity0.PROPRIEDADE1,
																															PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
																															Responsavel = entity0.RESPONSAVEL,
																															Tabela = entity0.TABELA,
																															TabelasAuxiliares = entity0.TABELAS_AUXILIARES,
																															TipoPropriedade = entity0.TIPO_PROPRIEDADE,
																															TipoValidacao = entity0.TIPO_VALIDACAO,
																															TituloPropriedade = entity0.TITULO_PROPRIEDADE,
																															ValidacaoTabelaCampo = entity0.VALIDACAO_TABELA_CAMPO,
																															ValorPadrao = entity0.VALOR_PADRAO,
																															FiltroRep = ("PROPRIEDADE=" + entity0.PROPRIEDADE1),
																															TabelaRep = "OMNI_PROPRIEDADE",
																														 });
		}

		/// <summary>
		/// Narrows an existing search to one export page when the search list holds an entry named
		/// "Exporting". Without that entry, searchDefinition is left exactly as it came in. The
		/// query is replaced through the ref parameter, so the caller keeps the narrowed version.
		/// </summary>
		public static void OnSearching(ref IQueryable<Propriedade> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Gets the context from the query's "Context" property. The as-cast gives null when
			// that value is not an ExtendedOmni_Stage_ERP.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
			
			// Only the first entry named "Exporting" is used; any later entries with that name are
			// ignored.
			var paginationEntity = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Stays 0 when there is no export entry. In that case the join below is never built,
			// so this value is not used.
			int take = 0;
			// Reads the page size from the PAGINACAO_TAKE expression of the export entry. The
			// direct cast to int throws if that value is not an int.
			if (paginationEntity.IsNullOrEmpty() == false)
			{
				take = (int)paginationEntity.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			// The same condition as above guards the join. Without an export entry, the whole
			// paging step is skipped.
			if (paginationEntity.IsNullOrEmpty() == false)
			{
				// The cutoff time and version both come from the export entry. Rows created after
				// the cutoff, or belonging to another version, do not take part in the page.
				var dtHrLeituraRepositorio = (System.DateTime)paginationEntity.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// The version is compared with exact string equality, so "1" and "01" are
				// different versions.
				var versao = (string)paginationEntity.GetExpressionValue("VERSAO", 1);
				
				// The repository rows are filtered to this table, created at or before the cutoff,
				// and of the exact version. They are then grouped by FILTRO and TABELA, the same
				// keys the join uses, so repeated queue entries for one record count once, whatever
				// their ETL type.
				searchDefinition = searchDefinition.Join( context.LJ_ETL_REPOSITORIO.
														Where(entityA0 => entityA0.TABELA == "OMNI_PROPRIEDADE" && 
																		  entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
																		  entityA0.VERSAO == versao).
														OrderBy( entityA0 => entityA0.ID).
														GroupBy( entityA0 => new { 
																FiltroRep = entityA0.FILTRO,
																TabelaRep = entityA0.TABELA,
																}).
														Select(rg0 => new { 
																FILTRO = rg0.Key.FiltroRep,
																TABELA = rg0.Key.TabelaRep,
																}
														).
														Take( take ),

										entity0 => new { 
														FiltroRep = entity0.FiltroRep,
														TabelaRep = entity0.TabelaRep,
														} ,
										entity1 => new { 
														FiltroRep = entity1.FILTRO,
														TabelaRep = entity1.TABELA,
														} ,
																					   
										(entity0, entity1) => entity0);
										
			}

		}

		/// <summary>
		/// Gives a new entity its ID_BELTARO key from the first four bytes of a fresh Guid, made
		/// non-negative. Nothing here checks the value against existing rows.
		/// </summary>
		public void OnAfterAdd()
		{
			// Keeps the low 31 bits of the first four Guid bytes read as an int. For example, a
			// reading of -5 becomes -5 & 2147483647 = 2147483643, and a positive reading stays as
			// it is. The result lies between 0 and 2147483647.
			PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;;
		}
		/// <summary>
		/// Runs no logic, so a delete goes ahead with no checks from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Always returns null and is hidden from both serializers, so it adds no state to the
		/// entity or to the data it sends.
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
		/// Each data property has a matching VisualStateRule property, 25 in all. They hold display
		/// state only, are hidden from data contract and XML serialization, and are not part of the
		/// column map.
		/// </summary>
		private VisualStateRule _CodGrupoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodGrupoStateRule 
		{
			get
			{
				return _CodGrupoStateRule;
			}
			set
			{
				// The != check skips the notification when the same rule is assigned again.
				if (_CodGrupoStateRule != value)
				{
					_CodGrupoStateRule = value;
					// Uses RaisePropertyChanged, not the changing and changed pair used by the
					// data setters. A rule change therefore raises only a change notification and
					// does not go through ValidateProperty.
					this.RaisePropertyChanged("CodGrupoStateRule");
				}
			}
		}
		/// <summary>
		/// Same pattern as CodGrupoStateRule, applied to ColunasAuxiliares.
		/// </summary>
		private VisualStateRule _ColunasAuxiliaresStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ColunasAuxiliaresStateRule 
		{
			get
			{
				return _ColunasAuxiliaresStateRule;
			}
			set
			{
				if (_ColunasAuxiliaresStateRule != value)
				{
					_ColunasAuxiliaresStateRule = value;
					this.RaisePropertyChanged("ColunasAuxiliaresStateRule");
				}
			}
		}
		/// <summary>
		/// The state rule for the ConsultaAtiva check box. Like the others, it starts as null and
		/// raises a notification only when it changes.
		/// </summary>
		private VisualStateRule _ConsultaAtivaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ConsultaAtivaStateRule 
		{
			get
			{
				return _ConsultaAtivaStateRule;
			}
			set
			{
				if (_ConsultaAtivaStateRule != value)
				{
					_ConsultaAtivaStateRule = value;
					this.RaisePropertyChanged("ConsultaAtivaStateRule");
				}
			}
		}
		/// <summary>
		/// The rules for the three date fields follow below, one per field, all in the same
		/// pattern.
		/// </summary>
		private VisualStateRule _DataAtivacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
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
					this.RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataDesativacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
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
					this.RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;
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
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// A rule slot for the required DescPropriedade field. Whatever rules are kept here do not
		/// feed ValidateProperty, which the data setter calls.
		/// </summary>
		private VisualStateRule _DescPropriedadeStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescPropriedadeStateRule 
		{
			get
			{
				return _DescPropriedadeStateRule;
			}
			set
			{
				if (_DescPropriedadeStateRule != value)
				{
					_DescPropriedadeStateRule = value;
					this.RaisePropertyChanged("DescPropriedadeStateRule");
				}
			}
		}
		private VisualStateRule _FaixaFinalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FaixaFinalStateRule 
		{
			get
			{
				return _FaixaFinalStateRule;
			}
			set
			{
				if (_FaixaFinalStateRule != value)
				{
					_FaixaFinalStateRule = value;
					this.RaisePropertyChanged("FaixaFinalStateRule");
				}
			}
		}
		private VisualStateRule _FaixaInicialStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FaixaInicialStateRule 
		{
			get
			{
				return _FaixaInicialStateRule;
			}
			set
			{
				if (_FaixaInicialStateRule != value)
				{
					_FaixaInicialStateRule = value;
					this.RaisePropertyChanged("FaixaInicialStateRule");
				}
			}
		}
		private VisualStateRule _FiltroAuxiliarStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroAuxiliarStateRule 
		{
			get
			{
				return _FiltroAuxiliarStateRule;
			}
			set
			{
				if (_FiltroAuxiliarStateRule != value)
				{
					_FiltroAuxiliarStateRule = value;
					this.RaisePropertyChanged("FiltroAuxiliarStateRule");
				}
			}
		}
		private VisualStateRule _FiltroDePropriedadesStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroDePropriedadesStateRule 
		{
			get
			{
				return _FiltroDePropriedadesStateRule;
			}
			set
			{
				if (_FiltroDePropriedadesStateRule != value)
				{
					_FiltroDePropriedadesStateRule = value;
					this.RaisePropertyChanged("FiltroDePropriedadesStateRule");
				}
			}
		}
		private VisualStateRule _MascaraValorStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MascaraValorStateRule 
		{
			get
			{
				return _MascaraValorStateRule;
			}
			set
			{
				if (_MascaraValorStateRule != value)
				{
					_MascaraValorStateRule = value;
					this.RaisePropertyChanged("MascaraValorStateRule");
				}
			}
		}
		/// <summary>
		/// The rule for the key PrefixoErpOrigem. It is not serialized, so it does not travel with
		/// the key value.
		/// </summary>
		private VisualStateRule _PrefixoErpOrigemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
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
					this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}
		/// <summary>
		/// The rule for the second key field, Propriedade1, has the same shape as the others. Its
		/// getter returns the field as-is, with none of the empty-string normalisation done by
		/// Propriedade1.
		/// </summary>
		private VisualStateRule _Propriedade1StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Propriedade1StateRule 
		{
			get
			{
				return _Propriedade1StateRule;
			}
			set
			{
				if (_Propriedade1StateRule != value)
				{
					_Propriedade1StateRule = value;
					this.RaisePropertyChanged("Propriedade1StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the PropriedadeRequerida check box.
		/// </summary>
		private VisualStateRule _PropriedadeRequeridaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PropriedadeRequeridaStateRule 
		{
			get
			{
				return _PropriedadeRequeridaStateRule;
			}
			set
			{
				if (_PropriedadeRequeridaStateRule != value)
				{
					_PropriedadeRequeridaStateRule = value;
					this.RaisePropertyChanged("PropriedadeRequeridaStateRule");
				}
			}
		}
		private VisualStateRule _ResponsavelStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ResponsavelStateRule 
		{
			get
			{
				return _ResponsavelStateRule;
			}
			set
			{
				if (_ResponsavelStateRule != value)
				{
					_ResponsavelStateRule = value;
					this.RaisePropertyChanged("ResponsavelStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tabela. It is separate from TabelaRepStateRule at the end of the class.
		/// </summary>
		private VisualStateRule _TabelaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaStateRule 
		{
			get
			{
				return _TabelaStateRule;
			}
			set
			{
				if (_TabelaStateRule != value)
				{
					_TabelaStateRule = value;
					this.RaisePropertyChanged("TabelaStateRule");
				}
			}
		}
		private VisualStateRule _TabelasAuxiliaresStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelasAuxiliaresStateRule 
		{
			get
			{
				return _TabelasAuxiliaresStateRule;
			}
			set
			{
				if (_TabelasAuxiliaresStateRule != value)
				{
					_TabelasAuxiliaresStateRule = value;
					this.RaisePropertyChanged("TabelasAuxiliaresStateRule");
				}
			}
		}
		/// <summary>
		/// The rules for the two single-character fields, TipoPropriedade and TipoValidacao, follow
		/// the same pattern.
		/// </summary>
		private VisualStateRule _TipoPropriedadeStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoPropriedadeStateRule 
		{
			get
			{
				return _TipoPropriedadeStateRule;
			}
			set
			{
				if (_TipoPropriedadeStateRule != value)
				{
					_TipoPropriedadeStateRule = value;
					this.RaisePropertyChanged("TipoPropriedadeStateRule");
				}
			}
		}
		private VisualStateRule _TipoValidacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoValidacaoStateRule 
		{
			get
			{
				return _TipoValidacaoStateRule;
			}
			set
			{
				if (_TipoValidacaoStateRule != value)
				{
					_TipoValidacaoStateRule = value;
					this.RaisePropertyChanged("TipoValidacaoStateRule");
				}
			}
		}
		private VisualStateRule _TituloPropriedadeStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TituloPropriedadeStateRule 
		{
			get
			{
				return _TituloPropriedadeStateRule;
			}
			set
			{
				if (_TituloPropriedadeStateRule != value)
				{
					_TituloPropriedadeStateRule = value;
					this.RaisePropertyChanged("TituloPropriedadeStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for ValidacaoTabelaCampo. The notification name must match the property name for
		/// bindings to pick up the change.
		/// </summary>
		private VisualStateRule _ValidacaoTabelaCampoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValidacaoTabelaCampoStateRule 
		{
			get
			{
				return _ValidacaoTabelaCampoStateRule;
			}
			set
			{
				if (_ValidacaoTabelaCampoStateRule != value)
				{
					_ValidacaoTabelaCampoStateRule = value;
					this.RaisePropertyChanged("ValidacaoTabelaCampoStateRule");
				}
			}
		}
		private VisualStateRule _ValorPadraoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorPadraoStateRule 
		{
			get
			{
				return _ValorPadraoStateRule;
			}
			set
			{
				if (_ValorPadraoStateRule != value)
				{
					_ValorPadraoStateRule = value;
					this.RaisePropertyChanged("ValorPadraoStateRule");
				}
			}
		}
		/// <summary>
		/// A rule exists even for the computed FiltroRep, which has no column, so every data
		/// property has a matching rule.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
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
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// The last rule, for TabelaRep. Its notification string must track the property name, as
		/// with all the other rules.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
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
					// The field is assigned before the notification, so a handler reading
					// TabelaRepStateRule sees the new rule.
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
}

}
