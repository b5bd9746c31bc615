/*
 * Holds one export batch record as a change-tracked entity. Seven of its fields belong to the
 * batch table itself, and four more carry values whose EdmKeys name the parent process table.
 * Every setter follows the same path: it does nothing when the new value equals the stored one;
 * otherwise it validates the value, raises a changing notice, stores it and raises a changed
 * notice, all through members inherited from Entity. CreateMetaDataMaps extends the base mapping
 * list with the entry for the batch entity set and adds one property-to-column map for each of the
 * seven batch fields, with the process key as the foreign key. The four process fields get no map
 * entry in that method, so their link to columns is given only by their attributes.
 */
namespace SolsaDex.BV.LjvEtl
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// Esta classe representa a entidade "IQueryable: LJ_ETL_EXP_LOTE_PROCESSAMENTO" persistida no canal de dados "ETL".
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlExpLoteProcessamento];ReadOnly[false];Entities[LJ_ETL_EXP_LOTE_PROCESSAMENTO:IdEtlExpLoteProcessamento];SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA as #Alias#];EdmEntityName[LJ_ETL_EXP_LOTE_PROCESSAMENTO];EntityRelations[LJ_ETL_EXP_PROCESSO(LJ_ETL_EXP_PROCESSO)];EdmParentEntityName[LJ_ETL_EXP_PROCESSO];IsIQueryable[true]")]
	[Serializable()]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend", "ND1000:AvoidTypesTooBigRule", Justification="This type is generated automatically and has many hand-made customizations")]
	[DataContract(IsReference = false, Name = "LjEtlExpLoteProcessamento")]
	public class LjEtlExpLoteProcessamentoParentComposition : Entity
	{
		#region Atributos
		
		/// <summary>
		/// These seven fields back the properties whose EdmKeys name the batch table. In the shown
		/// code each is assigned only inside its property setter, which is what makes the
		/// validation and both change notices run.
		/// </summary>
		private Nullable<System.DateTime> _DataProcessamento;
		/// <summary>
		/// Backs the batch key. As a plain int it holds 0 on a new instance until a value is set or
		/// loaded, and that 0 is compared like any other number by the setter's equality guard.
		/// </summary>
		private int _IdEtlExpLoteProcessamento;
		private int _IdEtlExpProcesso;
		private string _LogErro;
		private string _NumeroLote;
		/// <summary>
		/// A byte, so the stored flag can range only from 0 to 255. Assigning a wider integer to
		/// the property needs an explicit cast at the caller.
		/// </summary>
		private byte _Processado;
		private string _ValorCampoTabela;

		/// <summary>
		/// These four fields back the properties whose EdmKeys start with LJ_ETL_EXP_PROCESSO
		/// rather than the batch table. CreateMetaDataMaps adds no column map for any of them.
		/// </summary>
		private string _CampoTabela;
		private string _DescProcesso;
		private string _IdentificService;
		private string _Tabela;
		#endregion;

		#region Propriedades

		/// <summary>
		/// Nome:DataProcessamento
		/// Descrição:Campo do tipo data utilizado para armazenar as datas em que foram processados os dados utilizados nos lotes de exportação
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:False
		/// <para/>Tipo:date
		/// </summary>
		[DataMember(Name = "DataProcessamento", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Processamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public Nullable<System.DateTime> DataProcessamento
		{
			// Getters return the backing field directly, with no check and no notice; only the
			// setters validate and notify.
			get
			{
				return this._DataProcessamento;
			}
			set
			{
				// Comparison on the nullable date: two nulls are equal, null against a date is
				// unequal, and two dates compare by value. Setting null on a date that is already
				// null therefore raises no events and skips validation.
				if (this._DataProcessamento != value)
				{
					// Validation comes before both notices and the write. If it throws, the lines
					// after it don't run, so the field keeps its previous value and no notice is
					// raised.
					this.ValidateProperty("DataProcessamento", value);
					// The changing notice fires while the field still holds the old value, and the
					// changed notice fires only after the write. Handlers reading the property at
					// each notice therefore see the value before and then after the change.
					this.RaiseDataMemberChanging("DataProcessamento");
					this._DataProcessamento = value;
					this.RaiseDataMemberChanged("DataProcessamento");
				}
			}
		}

		/// <summary>
		/// Nome:IdEtlExpLoteProcessamento
		/// Descrição:Identificador do lote de processamento de exportação
		/// <para/>Chave Primária:True
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:True
		/// <para/>Tipo:Int32
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdEtlExpLoteProcessamento", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Exp Lote Processamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int IdEtlExpLoteProcessamento
		{
			get
			{
				return this._IdEtlExpLoteProcessamento;
			}
			set
			{
				// Reassigning the key its current number is skipped entirely. Validation and the
				// notices run only on a real change, for example from 0 to 15, while 15 to 15 does
				// nothing.
				if (this._IdEtlExpLoteProcessamento != value)
				{
					this.ValidateProperty("IdEtlExpLoteProcessamento", value);
					this.RaiseDataMemberChanging("IdEtlExpLoteProcessamento");
					this._IdEtlExpLoteProcessamento = value;
					this.RaiseDataMemberChanged("IdEtlExpLoteProcessamento");
				}
			}
		}

		/// <summary>
		/// Nome:IdEtlExpProcesso
		/// Descrição:Identificador do processo do registro, referencia a tabela LJ_ETL_EXP_PROCESSO
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:True
		/// <para/>Obrigatório:True
		/// <para/>Tipo:Int32
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdEtlExpProcesso", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Exp Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int IdEtlExpProcesso
		{
			// Returns the parent process key, the same value the foreign-key map in
			// CreateMetaDataMaps reads through its Source name IdEtlExpProcesso.
			get
			{
				return this._IdEtlExpProcesso;
			}
			set
			{
				if (this._IdEtlExpProcesso != value)
				{
					// The name strings passed to ValidateProperty and both Raise calls are plain
					// literals that nothing ties to the property. Renaming IdEtlExpProcesso means
					// changing these three strings and the Source value in the foreign-key map as
					// well.
					this.ValidateProperty("IdEtlExpProcesso", value);
					this.RaiseDataMemberChanging("IdEtlExpProcesso");
					this._IdEtlExpProcesso = value;
					this.RaiseDataMemberChanged("IdEtlExpProcesso");
				}
			}
		}

		/// <summary>
		/// Nome:LogErro
		/// Descrição:Caso ocorra erro na execução do controle, soma cada erro e adiciona no campo LOG_ERRO
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:False
		/// <para/>Tipo:String
		/// </summary>
		[DataMember(Name = "LogErro", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Log Erro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string LogErro
		{
			get
			{
				return this._LogErro;
			}
			set
			{
				// String inequality compares content, not references. Assigning a new string with
				// the same text as the stored one raises nothing, while going from stored text to
				// null, or from null to any text, counts as a change and raises both notices.
				if (this._LogErro != value)
				{
					this.ValidateProperty("LogErro", value);
					this.RaiseDataMemberChanging("LogErro");
					this._LogErro = value;
					this.RaiseDataMemberChanged("LogErro");
				}
			}
		}

		/// <summary>
		/// Nome:NumeroLote
		/// Descrição:Identificador do número do lote, utilizado para realizar a exportação
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:False
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:36
		/// </summary>
		[DataMember(Name = "NumeroLote", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Numero Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(36)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string NumeroLote
		{
			// Returns the stored batch number text as last set or loaded, with no trimming or
			// padding.
			get
			{
				return this._NumeroLote;
			}
			set
			{
				if (this._NumeroLote != value)
				{
					// The setter itself neither trims nor cuts the text. A value of any length,
					// including one longer than the 36 given in the length attribute, reaches
					// ValidateProperty unchanged.
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}

		/// <summary>
		/// Nome:Processado
		/// Descrição:Indica se o registro foi processado, caso esteja com o valor maior que zero o registro foi processado
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:True
		/// <para/>Tipo:Byte
		/// </summary>
		[DataMember(IsRequired=true, Name = "Processado", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Processado", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public byte Processado
		{
			// Returns the raw byte. Any meaning given to particular values is applied outside this
			// class.
			get
			{
				return this._Processado;
			}
			set
			{
				// Byte equality, so going from 0 to 1 raises both notices while setting 1 over 1
				// does nothing at all.
				if (this._Processado != value)
				{
					this.ValidateProperty("Processado", value);
					this.RaiseDataMemberChanging("Processado");
					this._Processado = value;
					this.RaiseDataMemberChanged("Processado");
				}
			}
		}

		/// <summary>
		/// Nome:ValorCampoTabela
		/// Descrição:Valor do registro a ser usado como nome da tabela ou como filtro do processo
		/// <para/>Chave Primária:False
		/// <para/>Chave Estrangeira:False
		/// <para/>Obrigatório:True
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:500
		/// </summary>
		[DataMember(IsRequired=true, Name = "ValorCampoTabela", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Campo Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(500)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string ValorCampoTabela
		{
			// Returns the stored text unchanged. The attributes mark it as required with up to 500
			// characters, but the getter applies neither rule.
			get
			{
				return this._ValorCampoTabela;
			}
			set
			{
				if (this._ValorCampoTabela != value)
				{
					// Null still passes the equality guard when the stored text is non-null, so a
					// null assignment reaches ValidateProperty like any other value.
					this.ValidateProperty("ValorCampoTabela", value);
					this.RaiseDataMemberChanging("ValorCampoTabela");
					this._ValorCampoTabela = value;
					this.RaiseDataMemberChanged("ValorCampoTabela");
				}
			}
		}

		/// <summary>
		/// Nome:CampoTabela
		/// <para/>Obrigatório:True
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:500
		/// </summary>
		[DataMember(IsRequired=true, Name = "CampoTabela", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.CAMPO_TABELA];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Campo Tabela", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(500)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_PROCESSO.CAMPO_TABELA")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string CampoTabela
		{
			// CampoTabela has ExcludedAsFilter set to true and an EdmKey on the process table,
			// unlike the seven batch fields, whose attributes set ExcludedAsFilter to false.
			get
			{
				return this._CampoTabela;
			}
			set
			{
				if (this._CampoTabela != value)
				{
					// Same validate, notify, store, notify order as the batch fields. Being a
					// process-side value changes nothing in this setter.
					this.ValidateProperty("CampoTabela", value);
					this.RaiseDataMemberChanging("CampoTabela");
					this._CampoTabela = value;
					this.RaiseDataMemberChanged("CampoTabela");
				}
			}
		}

		/// <summary>
		/// Nome:DescProcesso
		/// <para/>Obrigatório:True
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:60
		/// </summary>
		[DataMember(IsRequired=true, Name = "DescProcesso", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.DESC_PROCESSO];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Processo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_PROCESSO.DESC_PROCESSO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string DescProcesso
		{
			// Returns the process description text held on this instance, as last set or loaded.
			get
			{
				return this._DescProcesso;
			}
			set
			{
				if (this._DescProcesso != value)
				{
					this.ValidateProperty("DescProcesso", value);
					this.RaiseDataMemberChanging("DescProcesso");
					this._DescProcesso = value;
					this.RaiseDataMemberChanged("DescProcesso");
				}
			}
		}

		/// <summary>
		/// Nome:IdentificService
		/// <para/>Obrigatório:False
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:50
		/// </summary>
		[DataMember(Name = "IdentificService", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Identific Service", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(50)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string IdentificService
		{
			// IdentificService is the only one of the four process fields whose attributes allow
			// null, and it is the only one of them without IsRequired on its DataMember.
			get
			{
				return this._IdentificService;
			}
			set
			{
				if (this._IdentificService != value)
				{
					this.ValidateProperty("IdentificService", value);
					this.RaiseDataMemberChanging("IdentificService");
					this._IdentificService = value;
					this.RaiseDataMemberChanged("IdentificService");
				}
			}
		}

		/// <summary>
		/// Nome:Tabela
		/// <para/>Obrigatório:True
		/// <para/>Tipo:String
		/// <para/>Tamanho Máximo/Precisão:50
		/// </summary>
		[DataMember(IsRequired=true, Name = "Tabela", EmitDefaultValue = true), System.Xml.Serialization.XmlAttributeAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.TABELA];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(50)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJ_ETL_EXP_PROCESSO.TABELA")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string Tabela
		{
			// Returns the process table name held on this instance. Its attributes mark it as
			// required with up to 50 characters.
			get
			{
				return this._Tabela;
			}
			set
			{
				if (this._Tabela != value)
				{
					// As in every setter, the string passed here must match the property name for
					// validation and notices to refer to the right member.
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		#endregion;

		#region Mapeamento de Metadados

		/// <summary>
		/// Builds on the list from the base rather than replacing it. Whatever the base returns is
		/// kept and returned with this entity's entry and its maps added.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{

			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

			// Looks up the batch entity set by its qualified name. FirstOrDefault gives null when
			// the base list has no such entry, and the first match when it has several.
			EdmEntityMetaData edmMetaData =(from e in metaDataMaps where e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO" select e).FirstOrDefault();

			// A new entry, with the BM type and CheckExistence false, is created and added only
			// when none was found. Either way edmMetaData refers to an entry inside metaDataMaps,
			// so the maps below land in the returned list.
			if(edmMetaData == null)
			{
				edmMetaData = new EdmEntityMetaData()
				{
					EdmEntityType = typeof(SolsaDex.BM.LJ_ETL_EXP_LOTE_PROCESSAMENTO),
					QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO",
					CheckExistence = false
				};

				metaDataMaps.Add(edmMetaData);
			}

			// Each map pairs a property name as Source with a column name as Target, under an
			// EdmKey equal to that property's BeltaroPublicationField EdmKey. For example, LogErro
			// maps to LOG_ERRO under LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO", Source = "LogErro", Target = "LOG_ERRO",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			// List.Add appends without looking for an existing EdmKey, so these maps are added
			// after whatever the found entry's PropertiesMap already holds.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO", Source = "Processado", Target = "PROCESSADO",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			// The nullable date maps to DATA_PROCESSAMENTO with no other flag than those the batch
			// entries share. Its nullability comes from the property type and its FunctionalPoint
			// attribute, not from this map.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO", Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA", Source = "ValorCampoTabela", Target = "VALOR_CAMPO_TABELA",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			// Only this entry sets IsKey to true, marking ID_ETL_EXP_LOTE_PROCESSAMENTO as the
			// batch key in line with the KeyAttribute on IdEtlExpLoteProcessamento. NoUpdatable is
			// false on all seven entries.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO", Source = "IdEtlExpLoteProcessamento", Target = "ID_ETL_EXP_LOTE_PROCESSAMENTO", TargetKeyName = "",NoUpdatable = false,IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO" });
			// This foreign-key entry sits in the batch entity's map but carries the parent's set
			// name SolsaDex.LJ_ETL_EXP_PROCESSO and relation name LJ_ETL_EXP_PROCESSO. That is
			// what ties ID_ETL_EXP_PROCESSO to the parent process. Keep both names in step with
			// the EdmEntityRelations and EdmParentEntityName given on the class attribute.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO", Source = "IdEtlExpProcesso", Target = "ID_ETL_EXP_PROCESSO", TargetKeyName = "",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName = "LJ_ETL_EXP_PROCESSO" });


			// Returns the same list reference the base produced, now holding the batch entry with
			// its seven maps.
			return metaDataMaps;
		}
		#endregion;	

		#region Operations Helpers
		#endregion;
	}
}
