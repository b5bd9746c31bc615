using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;
using System.ServiceModel;

namespace Beltaro.POS9502.BO.LjEtl
{
	/// <summary>
	/// Classe que representa a tabela de configura&#231;&#245;es do processo de ETL.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjLxEtlTipo")]
	[Serializable()]
	[BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL",
		PrimaryKeys = "LJ_LX_ETL_TIPO.ID_ETL_TIPO",
		IsUpdatable=false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjLxEtlTipo : Entity
	{
        private DateTime? _DataHoraUltimoLote;

        private string _DescEad;

        private string _DescEadDestino;

        private string _DescEtlTipo;

        private bool _ExcluiProcessoConcluido;

        private Int16 _IdEtlTipo;

        private bool _Inativo;

        private bool _IndicaSomenteMaster;

        private bool _IndSomenteEntidadePrincipal;

        private Byte _Origem;

        private int? _PeriodoFechamentoLote;

		private VisualStateRule _DataHoraUltimoLoteStateRule;

        private VisualStateRule _DescEadStateRule;

        private VisualStateRule _DescEadDestinoStateRule;

        private VisualStateRule _DescEtlTipoStateRule;

        private VisualStateRule _ExcluiProcessoConcluidoStateRule;

        private VisualStateRule _IdEtlTipoStateRule;

        private VisualStateRule _InativoStateRule;

        private VisualStateRule _IndicaSomenteMasterStateRule;

        private VisualStateRule _IndSomenteEntidadePrincipalStateRule;

        private VisualStateRule _OrigemStateRule;

		private VisualStateRule _PeriodoFechamentoLoteStateRule;
		
		/// <summary>
		/// Descrição: Data e hora do último lote. Campo DATA_HORA_ULTIMO_LOTE na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: DateTimeTextBox
		/// Formato da data: d
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 10:0
		/// Descrição: Data Hora Ultimo Lote. Campo DATA_HORA_ULTIMO_LOTE na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name="DataHoraUltimoLote", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE")]
		[Display(Name="Data Hora Ultimo Lote", Description="", Order=1,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE]")]
		public DateTime? DataHoraUltimoLote
		{
			get
			{
				return this._DataHoraUltimoLote;
			}
			set
			{
				// Nullable DateTime comparison is lifted, so null to null counts as no change,
				// while null to a value, or a value to null, counts as a change. An unchanged
				// value skips validation and both notifications.
				if (this._DataHoraUltimoLote != value)
				{
					// Validation runs before the changing notification and before the field is
					// assigned, so ValidateProperty sees the old value still stored. All
					// data-member setters below follow the same order of validate, changing,
					// assign and changed.
					this.ValidateProperty("DataHoraUltimoLote", value);
					this.RaiseDataMemberChanging("DataHoraUltimoLote");
					this._DataHoraUltimoLote = value;
					this.RaiseDataMemberChanged("DataHoraUltimoLote");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Descrição da origem do ETL. Campo DESC_EAD na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: TextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 150:0
		/// Descrição: Desc Ead. Campo DESC_EAD na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name="DescEad", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroStringLength(150)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.DESC_EAD")]
		[Display(Name="Desc Ead", Description="", Order=2,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD]")]
		public string DescEad
		{
			get
			{
				return this._DescEad;
			}
			set
			{
				// String inequality compares contents, not references. Null and an empty string
				// count as different, so switching between them raises the notifications.
				if (this._DescEad != value)
				{
					// DescEad is limited to 150 characters by its length attribute and may be
					// null, per IsNull in its metadata.
					this.ValidateProperty("DescEad", value);
					this.RaiseDataMemberChanging("DescEad");
					this._DescEad = value;
					this.RaiseDataMemberChanged("DescEad");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Descrição da Origem do ETL. Campo DESC_EAD_DESTINO na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: TextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 150:0
		/// Descrição: Desc Ead Destino. Campo DESC_EAD_DESTINO na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name="DescEadDestino", EmitDefaultValue=true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroStringLength(150)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]
		[Display(Name="Desc Ead Destino", Description="", Order=3,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
		public string DescEadDestino
		{
			get
			{
				return this._DescEadDestino;
			}
			set
			{
				if (this._DescEadDestino != value)
				{
					// DescEadDestino carries the same 150-character limit as DescEad and may also
					// be null.
					this.ValidateProperty("DescEadDestino", value);
					this.RaiseDataMemberChanging("DescEadDestino");
					this._DescEadDestino = value;
					this.RaiseDataMemberChanged("DescEadDestino");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Descrição do tipo de ETL. Campo DESC_ETL_TIPO na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: TextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 40:0
		/// Descrição: Desc Etl Tipo. Campo DESC_ETL_TIPO na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name="DescEtlTipo", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
		[XmlAttribute]
		[Display(Name="Desc Etl Tipo", Description="", Order=1,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		public string DescEtlTipo
		{
			get
			{
				return this._DescEtlTipo;
			}
			set
			{
				if (this._DescEtlTipo != value)
				{
					// DescEtlTipo is required and limited to 40 characters, so this call is where
					// null or over-length text meets those rules.
					this.ValidateProperty("DescEtlTipo", value);
					this.RaiseDataMemberChanging("DescEtlTipo");
					this._DescEtlTipo = value;
					this.RaiseDataMemberChanged("DescEtlTipo");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Indica se devem ser mostrados no relatório os processos nao concluídos. Campo EXCLUI_PROCESSO_CONCLUIDO na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: CheckBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 0:0
		/// Descrição: Exclui Processo Concluido. Campo EXCLUI_PROCESSO_CONCLUIDO na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name="ExcluiProcessoConcluido", EmitDefaultValue=true)]
		[Display(Name="Exclui Processo Concluido", Description="", Order=2,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO")]
		public bool ExcluiProcessoConcluido
		{
			get
			{
				return this._ExcluiProcessoConcluido;
			}
			set
			{
				if (this._ExcluiProcessoConcluido != value)
				{
					// The change check means repeated assignment of the same flag never raises
					// notifications.
					this.ValidateProperty("ExcluiProcessoConcluido", value);
					this.RaiseDataMemberChanging("ExcluiProcessoConcluido");
					this._ExcluiProcessoConcluido = value;
					this.RaiseDataMemberChanged("ExcluiProcessoConcluido");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Identificador do tipo de ETL, igual ao enum SolsaDex.EDM.ETLTipo. Campo ID_ETL_TIPO na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: NumericTextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 6:0
		/// Descrição: Id Etl Tipo. Campo ID_ETL_TIPO na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name="IdEtlTipo", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
		[XmlAttribute]
		[Display(Name="Id Etl Tipo", Description="", Order=3,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		public Int16 IdEtlTipo
		{
			get
			{
				return this._IdEtlTipo;
			}
			set
			{
				if (this._IdEtlTipo != value)
				{
					// IdEtlTipo is the primary key. Changing it after the row exists changes which
					// row the entity points at, and it is also assigned automatically by
					// OnAfterAdd.
					this.ValidateProperty("IdEtlTipo", value);
					this.RaiseDataMemberChanging("IdEtlTipo");
					this._IdEtlTipo = value;
					this.RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Indica se esse ETL está inativo. Campo INATIVO na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: CheckBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 0:0
		/// Descrição: Inativo. Campo INATIVO na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Inativo", Description="", Order=5,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					// Inativo is a required, non-null flag. Its default of false leaves a new
					// entry active.
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Indica se esse registro indica somente processos do PDV Master. Campo INDICA_SOMENTE_MASTER na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: CheckBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 0:0
		/// Descrição: Indica Somente Master. Campo INDICA_SOMENTE_MASTER na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name="IndicaSomenteMaster", EmitDefaultValue=true)]
		[Display(Name="Indica Somente Master", Description="", Order=9,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER")]
		public bool IndicaSomenteMaster
		{
			get
			{
				return this._IndicaSomenteMaster;
			}
			set
			{
				if (this._IndicaSomenteMaster != value)
				{
					// IndicaSomenteMaster is a required, non-null flag. Its default of false
					// applies to new entries.
					this.ValidateProperty("IndicaSomenteMaster", value);
					this.RaiseDataMemberChanging("IndicaSomenteMaster");
					this._IndicaSomenteMaster = value;
					this.RaiseDataMemberChanged("IndicaSomenteMaster");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Esse pardão é criado pela função e não deve mudar. Campo IND_SOMENTE_ENTIDADE_PRINCIPAL na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: CheckBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 0:0
		/// Descrição: Ind Somente Entidade Principal. Campo IND_SOMENTE_ENTIDADE_PRINCIPAL na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL")]
		[DataMember(IsRequired = true, Name="IndSomenteEntidadePrincipal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Ind Somente Entidade Principal", Description="", Order=8,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL]")]
		public bool IndSomenteEntidadePrincipal
		{
			get
			{
				return this._IndSomenteEntidadePrincipal;
			}
			set
			{
				if (this._IndSomenteEntidadePrincipal != value)
				{
					// IndSomenteEntidadePrincipal is a required, non-null flag. Its default of
					// false applies to new entries.
					this.ValidateProperty("IndSomenteEntidadePrincipal", value);
					this.RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
					this._IndSomenteEntidadePrincipal = value;
					this.RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Indica se a Origem desse ETL Tipo: 0 é Software House, 1 é Datasul, 2 é local
		/// Classe de apresentação: NumericTextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 3:0
		/// Descrição: Origem. Campo ORIGEM na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.ORIGEM")]
		[DataMember(IsRequired = true, Name="Origem", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Origem", Description="", Order=4,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
		public Byte Origem
		{
			get
			{
				return this._Origem;
			}
			set
			{
				if (this._Origem != value)
				{
					// Origem is a Byte, so it accepts 0 to 255. The summary documents only the
					// values 0, 1 and 2, and nothing in this setter limits it to those.
					this.ValidateProperty("Origem", value);
					this.RaiseDataMemberChanging("Origem");
					this._Origem = value;
					this.RaiseDataMemberChanged("Origem");
				}
			}
		}
		
		/// <summary>
		/// Descrição: Período do Lote em horas: Recebe um número de horas em que um lote é considerado fechado. Toda vez que um processo for inserido com o indicador NOVO_LOTE = 1, deve ser verificado se existe algum lote aberto anterior ao período definido no campo periodo_fechamento_lote. Se houver o IN_FECHADO dos processos lidos é atualizado para 1.
		/// Campo PERIODO_FECHAMENTO_LOTE na tabela LJ_LX_ETL_TIPO.
		/// Classe de apresentação: NumericTextBox
		/// Formato da data: 
		/// Atributo ligado em runtime: 
		/// Precisão numérica: 12:0
		/// Descrição: Periodo Fechamento Lote. Campo PERIODO_FECHAMENTO_LOTE na tabela LJ_LX_ETL_TIPO.
		/// </summary>
		[EditableAttribute(true)]
		[Display(Name="Periodo Fechamento Lote", Description="", Order=8,AutoGenerateField=true,GroupName="", ResourceType=null)]
		[DataMember(Name="PeriodoFechamentoLote", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE")]
		[RoundtripOriginal]
		public int? PeriodoFechamentoLote
		{
			get
			{
				return this._PeriodoFechamentoLote;
			}
			set
			{
				// Null means no closing period is set. Per the summary, a value of 24 would treat
				// an open batch older than 24 hours as closed when a new batch process is
				// inserted.
				if (this._PeriodoFechamentoLote != value)
				{
					// No range attribute is shown on this property, so zero or negative hours
					// reach storage unless ValidateProperty rejects them.
					this.ValidateProperty("PeriodoFechamentoLote", value);
					this.RaiseDataMemberChanging("PeriodoFechamentoLote");
					this._PeriodoFechamentoLote = value;
					this.RaiseDataMemberChanged("PeriodoFechamentoLote");
				}
			}
		}

        /// <inheritdoc/>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps produced by the base class, so this override only adds this
            // table's entry. It never replaces what the base already built.
            var tableData = base.CreateMetaDataMaps();
            // The lookup uses the qualified set name "ETL.LJ_LX_ETL_TIPO". That string, the
            // EdmName in the class attribute and the QualifiedEntitySetName on every property map
            // below must stay identical, or the maps attach to a different entry.
            var finded = tableData.Where(e => e.QualifiedEntitySetName == "ETL.LJ_LX_ETL_TIPO").FirstOrDefault();
            // If the base did not create an entry for this set, one is created here. If it did,
            // the property maps below are appended to the existing entry instead of a new one.
            if (finded == null)
            {
                // CheckExistence is set to false on the new entry. The entry is bound to the
                // generated LJ_LX_ETL_TIPO type, whose name matches the EdmEntityName in the class
                // attribute.
                finded = new EdmEntityMetaData()
		                     {
		                         EdmEntityType = typeof(LJ_LX_ETL_TIPO),
		                         QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO",
		                         CheckExistence = false
		                     };

                tableData.Add(finded);
            }

            // Each map pairs a property name of this class (Source) with a column of the table
            // (Target). The strings are not checked by the compiler, so renaming a property or
            // column without updating its pair here breaks the mapping quietly.
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Origem", Target="ORIGEM", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Inativo", Target="INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DescEad", Target="DESC_EAD", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            // This is the only map flagged IsKey, which agrees with the Key attribute on IdEtlTipo
            // and with PrimaryKeys in the class attribute. These three places have to change
            // together.
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="IdEtlTipo", Target="ID_ETL_TIPO", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DescEtlTipo", Target="DESC_ETL_TIPO", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DescEadDestino", Target="DESC_EAD_DESTINO", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DataHoraUltimoLote", Target="DATA_HORA_ULTIMO_LOTE", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="IndicaSomenteMaster", Target="INDICA_SOMENTE_MASTER", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="PeriodoFechamentoLote", Target="PERIODO_FECHAMENTO_LOTE", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="ExcluiProcessoConcluido", Target="EXCLUI_PROCESSO_CONCLUIDO", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		
            // Eleven maps, one for each persisted field. The StateRule properties are left out
            // because they are display state only.
            finded.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="IndSomenteEntidadePrincipal", Target="IND_SOMENTE_ENTIDADE_PRINCIPAL", IsKey=false, IsFK=false, QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO", RelationPropertyName="LJ_LX_ETL_TIPO"});		

            // The same list that came from the base is returned, now holding this table's entry.
            return tableData;
        }

		/// <summary>
        /// Criação do campo ID_ETL_TIPO Identity.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is built from the first two bytes of a new Guid read as an Int16, not taken
            // from a database sequence, even though the metadata marks the column as an automatic
            // sequence. Masking off the sign bit keeps the stored value non-negative, so the key
            // lies between 0 and 32767. Nothing here checks the drawn value against keys already
            // in the table. Any code that relies on IdEtlTipo matching a fixed set of values has
            // to assign the key itself after this runs.
            this.IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <inheritdoc/>
        public void OnBeforeDelete()
        {
        }

		/// <inheritdoc/>
		[IgnoreDataMember]
		[XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. Callers of BusinessControl must handle a null result from this
            // entity.
            get { return null; }
        }
		
		/// <summary>
		/// Estado visual do atributo DataHoraUltimoLote.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DataHoraUltimoLoteStateRule
		{
			get
			{
				return this._DataHoraUltimoLoteStateRule;
			}
			set
			{
				// StateRule properties are excluded from data contract and XML serialization. They
				// hold client display state only and never travel with the entity.
				if (this._DataHoraUltimoLoteStateRule != value)
				{
					this._DataHoraUltimoLoteStateRule = value;
					// RaisePropertyChanged is used here instead of RaiseDataMemberChanging and
					// RaiseDataMemberChanged, so a display-state change does not go through
					// validation and is not treated as a data change. The inequality check
					// compares references for VisualStateRule unless that type overloads the
					// operator.
					this.RaisePropertyChanged("DataHoraUltimoLoteStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo DescEad.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DescEadStateRule
		{
			get
			{
				return this._DescEadStateRule;
			}
			set
			{
				if (this._DescEadStateRule != value)
				{
					this._DescEadStateRule = value;
					this.RaisePropertyChanged("DescEadStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo DescEadDestino.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DescEadDestinoStateRule
		{
			get
			{
				return this._DescEadDestinoStateRule;
			}
			set
			{
				if (this._DescEadDestinoStateRule != value)
				{
					this._DescEadDestinoStateRule = value;
					this.RaisePropertyChanged("DescEadDestinoStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo DescEtlTipo.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DescEtlTipoStateRule
		{
			get
			{
				return this._DescEtlTipoStateRule;
			}
			set
			{
				if (this._DescEtlTipoStateRule != value)
				{
					this._DescEtlTipoStateRule = value;
					this.RaisePropertyChanged("DescEtlTipoStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo ExcluiProcessoConcluido.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule ExcluiProcessoConcluidoStateRule
		{
			get
			{
				return this._ExcluiProcessoConcluidoStateRule;
			}
			set
			{
				if (this._ExcluiProcessoConcluidoStateRule != value)
				{
					this._ExcluiProcessoConcluidoStateRule = value;
					this.RaisePropertyChanged("ExcluiProcessoConcluidoStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo IdEtlTipo.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule IdEtlTipoStateRule
		{
			get
			{
				return this._IdEtlTipoStateRule;
			}
			set
			{
				if (this._IdEtlTipoStateRule != value)
				{
					this._IdEtlTipoStateRule = value;
					this.RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo Inativo.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo IndicaSomenteMaster.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule IndicaSomenteMasterStateRule
		{
			get
			{
				return this._IndicaSomenteMasterStateRule;
			}
			set
			{
				if (this._IndicaSomenteMasterStateRule != value)
				{
					this._IndicaSomenteMasterStateRule = value;
					this.RaisePropertyChanged("IndicaSomenteMasterStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo IndSomenteEntidadePrincipal.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule IndSomenteEntidadePrincipalStateRule
		{
			get
			{
				return this._IndSomenteEntidadePrincipalStateRule;
			}
			set
			{
				if (this._IndSomenteEntidadePrincipalStateRule != value)
				{
					this._IndSomenteEntidadePrincipalStateRule = value;
					this.RaisePropertyChanged("IndSomenteEntidadePrincipalStateRule");
				}
			}
		}
        
        /// <summary>
		/// Estado visual do atributo Origem.
		/// </summary>
        [IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule OrigemStateRule
		{
			get
			{
				return this._OrigemStateRule;
			}
			set
			{
				if (this._OrigemStateRule != value)
				{
					this._OrigemStateRule = value;
					this.RaisePropertyChanged("OrigemStateRule");
				}
			}
		}

		/// <summary>
        /// Estado visual do atributo PeriodoFechamentoLote.
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PeriodoFechamentoLoteStateRule
		{
			get
			{
				return this._PeriodoFechamentoLoteStateRule;
			}
			set
			{
				// Same pattern as the other StateRule setters. Only a different instance triggers
				// a notification.
				if (this._PeriodoFechamentoLoteStateRule != value)
				{
					this._PeriodoFechamentoLoteStateRule = value;
					this.RaisePropertyChanged("PeriodoFechamentoLoteStateRule");
				}
			}
		}
		
		
	}
}
