namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
	#region Namespaces

	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Resources.Localization;
	using Beltaro.Tools;
	using L = Beltaro.TCS0101.EDM;

	#endregion

	/// <summary>
	/// Entity class for Business Object: TCS_ARQUIVO_ITEM_CAMPO, mapped directly to database and that have a child element indefinitely or a top level element.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TcsArquivoItemCampo")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Campos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoItemCampo];ReadOnly[false];Entities[TCS_ARQUIVO_ITEM_CAMPO:IdArquivoItemCampo];SubQueryInfo[Select 1 From TCS_ARQUIVO_ITEM_CAMPO as #Alias#  where #Alias#.ID_ARQUIVO_ITEM_FK == #ParentAlias#.ID_ARQUIVO_ITEM];EdmEntityName[TCS_ARQUIVO_ITEM_CAMPO];EdmParentEntityName[TCS_ARQUIVO_ITEM];IsIQueryable[true]")]
	public class TcsArquivoItemCampo : Beltaro.Data.Entity
	{
		#region Construtores
		
		/// <summary>
		/// Construtor da instância
		/// </summary>
		public TcsArquivoItemCampo()
		{
		}
		
		#endregion

		#region Private fields

        /// <summary>
        /// Variável que representa o campo Chave de Identificação (CHAVE_IDENTIFICACAO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private string _ChaveIdentificacao;
		
        /// <summary>
        /// Variável que representa o campo Casas Decimais (DECIMAIS) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private byte _Decimais;
		
        /// <summary>
        /// Variável que representa o campo ID Campo (ID_ARQUIVO_ITEM_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private int _IdArquivoItemCampo;
		
        /// <summary>
        /// Variável que representa o campo Id Arquivo Item Fk (ID_ARQUIVO_ITEM_FK) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private int _IdArquivoItemFk;
		
        /// <summary>
        /// Variável que representa o campo Obrigatório (INDICA_NOTNULL) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private bool _IndicaNotnull;
		
        /// <summary>
        /// Variável que representa o campo Campo Chave (INDICA_PK) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private bool _IndicaPk;
		
        /// <summary>
        /// Variável que representa o campo Formato de Data (LX_FORMATO_DATA) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private string _LxFormatoData;
		
        /// <summary>
        /// Variável que representa o campo Tipo de Dado (LX_TIPO_DADO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private string _LxTipoDado;
		
        /// <summary>
        /// Variável que representa o campo Ordem do Elemento (ORDEM) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private int _Ordem;
		
        /// <summary>
        /// Variável que representa o campo Nome do Campo (TAG_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private string _TagCampo;
		
        /// <summary>
        /// Variável que representa o campo Tamanho Total (TAMANHO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
		private int _Tamanho;
        
        /// <summary>
        /// Variável que representa o campo ID Campo (EntityKeyLocalRelation) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private int _TemporaryIdArquivoItemCampo;
        
        /// <summary>
		/// Variável que representa o relacionamento FK_TcsArquivoItem_TcsArquivoItemCampoIQueryable
		/// </summary>
		private TcsArquivoItem _TcsArquivoItem;
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Chave de Identificação (CHAVE_IDENTIFICACAO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ChaveIdentificacaoStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Casas Decimais (DECIMAIS) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DecimaisStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo ID Campo (ID_ARQUIVO_ITEM_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdArquivoItemCampoStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Id Arquivo Item Fk (ID_ARQUIVO_ITEM_FK) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdArquivoItemFkStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Obrigatório (INDICA_NOTNULL) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndicaNotnullStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Campo Chave (INDICA_PK) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndicaPkStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Formato de Data (LX_FORMATO_DATA) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxFormatoDataStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Tipo de Dado (LX_TIPO_DADO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoDadoStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Ordem do Elemento (ORDEM) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _OrdemStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Nome do Campo (TAG_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TagCampoStateRule;
		
		
		/// <summary>
        /// Variável que representa o status de visualização do campo Tamanho Total (TAMANHO) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TamanhoStateRule;
		
		#endregion
		
		#region Public properties

		/// <summary>
		/// Retorna ou seta o valor do campo Chave de Identificação (CHAVE_IDENTIFICACAO) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ChaveIdentificacao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Chave de Identificação", Order=10, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.CHAVE_IDENTIFICACAO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.CHAVE_IDENTIFICACAO]")]
		public string ChaveIdentificacao
		{
		    get 
	        {
				return _ChaveIdentificacao;
				
	        }
			set
			{
                // Setting the same value does nothing: no validation and no change events. This
                // holds for every mapped property below, so assigning an unchanged value is never
                // reported as an edit. String comparison here is by value, and null differs from
                // an empty string.
                if (this._ChaveIdentificacao != value)
                {
					// Validation runs before the changing event and before the field is stored. If
					// validation rejects the value, nothing is stored and no change is reported.
					// The length limit of 25 comes from BeltaroStringLength on this property.
					ValidateProperty("ChaveIdentificacao", value);
                    RaiseDataMemberChanging("ChaveIdentificacao");
				    this._ChaveIdentificacao = value;
				    RaiseDataMemberChanged("ChaveIdentificacao");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Casas Decimais (DECIMAIS) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Decimais", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Casas Decimais", Order=3, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.DECIMAIS")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.DECIMAIS]")]
		public byte Decimais
		{
		    get
	        {
				return _Decimais;
				
	        }
			set
			{
                if (this._Decimais != value)
                {
					// The type is byte, so only values from 0 to 255 can reach this setter. The
					// FunctionalPoint precision of 3 digits allows the same range.
					ValidateProperty("Decimais", value);
                    RaiseDataMemberChanging("Decimais");
				    this._Decimais = value;
				    RaiseDataMemberChanged("Decimais");
                }
			}
		}
		
		/// <summary>
		/// Retorna ou seta o valor do campo ID Campo (ID_ARQUIVO_ITEM_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdArquivoItemCampo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="ID Campo", Order=7, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO]")]
		public int IdArquivoItemCampo
		{
		    get
	        {
				return _IdArquivoItemCampo;
				
	        }
			set
			{
                if (this._IdArquivoItemCampo != value)
                {
					// This key is normally assigned by OnAfterAdd, but the setter still accepts
					// any value the caller gives. The temporary key, once it has been read, does
					// not follow changes made here.
					ValidateProperty("IdArquivoItemCampo", value);
                    RaiseDataMemberChanging("IdArquivoItemCampo");
				    this._IdArquivoItemCampo = value;
				    RaiseDataMemberChanged("IdArquivoItemCampo");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Id Arquivo Item Fk (ID_ARQUIVO_ITEM_FK) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdArquivoItemFk", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Id Arquivo Item Fk", Order=5, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_FK")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_FK]")]
		public int IdArquivoItemFk
		{
		    get
	        {
				return _IdArquivoItemFk;
				
	        }
			set
			{
                if (this._IdArquivoItemFk != value)
                {
					// The setter does not touch the TcsArquivoItem navigation property. Changing
					// the foreign key number leaves any loaded parent object as it was.
					ValidateProperty("IdArquivoItemFk", value);
                    RaiseDataMemberChanging("IdArquivoItemFk");
				    this._IdArquivoItemFk = value;
				    RaiseDataMemberChanged("IdArquivoItemFk");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Obrigatório (INDICA_NOTNULL) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaNotnull", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Obrigatório", Order=1, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.INDICA_NOTNULL")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.INDICA_NOTNULL]")]
		public bool IndicaNotnull
		{
		    get
	        {
				return _IndicaNotnull;
				
	        }
			set
			{
                if (this._IndicaNotnull != value)
                {
					ValidateProperty("IndicaNotnull", value);
                    RaiseDataMemberChanging("IndicaNotnull");
				    this._IndicaNotnull = value;
				    RaiseDataMemberChanged("IndicaNotnull");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Campo Chave (INDICA_PK) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaPk", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Campo Chave", Order=9, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.INDICA_PK")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.INDICA_PK]")]
		public bool IndicaPk
		{
		    get
	        {
				return _IndicaPk;
				
	        }
			set
			{
                if (this._IndicaPk != value)
                {
					ValidateProperty("IndicaPk", value);
                    RaiseDataMemberChanging("IndicaPk");
				    this._IndicaPk = value;
				    RaiseDataMemberChanged("IndicaPk");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Formato de Data (LX_FORMATO_DATA) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxFormatoData", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Formato de Data", Order=11, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.LX_FORMATO_DATA")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FormatoData];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.LX_FORMATO_DATA]")]
		public string LxFormatoData
		{
		    get
	        {
				return _LxFormatoData;
				
	        }
			set
			{
                if (this._LxFormatoData != value)
                {
					// Both manual edits and the default copied from the file by
					// OnLxTipoDadoChanging go through this validation, including the one-character
					// length limit.
					ValidateProperty("LxFormatoData", value);
                    RaiseDataMemberChanging("LxFormatoData");
				    this._LxFormatoData = value;
				    RaiseDataMemberChanged("LxFormatoData");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Tipo de Dado (LX_TIPO_DADO) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoDado", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Tipo de Dado", Order=8, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.LX_TIPO_DADO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoDado];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.LX_TIPO_DADO]")]
		public string LxTipoDado
		{
		    get
	        {
				return _LxTipoDado;
				
	        }
			set
			{
                if (this._LxTipoDado != value)
                {
					// The validation attributes include BeltaroRequired with ForceAlways=true,
					// which is set only on this property. Validation happens before
					// OnLxTipoDadoChanging, so a value that fails validation triggers no date
					// format default.
					ValidateProperty("LxTipoDado", value);
					// Runs after ValidateProperty and before RaiseDataMemberChanging, so the date
					// format default is applied only for a value that passed validation. The event
					// order for the two properties is then: LxFormatoData changes first, then
					// LxTipoDado. If this call is moved after the assignment, listeners see the
					// date type before its format is set.
					OnLxTipoDadoChanging(value);
                    RaiseDataMemberChanging("LxTipoDado");
				    this._LxTipoDado = value;
				    RaiseDataMemberChanged("LxTipoDado");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Ordem do Elemento (ORDEM) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Ordem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ordem do Elemento", Order=4, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ORDEM")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ORDEM]")]
		public int Ordem
		{
		    get
	        {
				return _Ordem;
				
	        }
			set
			{
                if (this._Ordem != value)
                {
					// Ordem is the only property with OrderBySequence 1 in its FunctionalPoint,
					// which makes it the default ascending sort for this entity's fields.
					ValidateProperty("Ordem", value);
                    RaiseDataMemberChanging("Ordem");
				    this._Ordem = value;
				    RaiseDataMemberChanged("Ordem");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Nome do Campo (TAG_CAMPO) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TagCampo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Nome do Campo", Order=2, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.TAG_CAMPO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.TAG_CAMPO]")]
		public string TagCampo
		{
		    get
	        {
				return _TagCampo;
				
	        }
			set
			{
                if (this._TagCampo != value)
                {
					ValidateProperty("TagCampo", value);
                    RaiseDataMemberChanging("TagCampo");
				    this._TagCampo = value;
				    RaiseDataMemberChanged("TagCampo");
                }
			}
		}

		/// <summary>
		/// Retorna ou seta o valor do campo Tamanho Total (TAMANHO) da tabela TCS_ARQUIVO_ITEM_CAMPO
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tamanho", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Tamanho Total", Order=6, ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.TAMANHO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.TAMANHO]")]
		public int Tamanho
		{
		    get
	        {
				return _Tamanho;
				
	        }
			set
			{
                if (this._Tamanho != value)
                {
					ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
				    this._Tamanho = value;
				    RaiseDataMemberChanged("Tamanho");
                }
			}
		}
        
        /// <summary>
        /// Retorna ou seta o valor do campo ID Campo (EntityKeyLocalRelation) da tabela TCS_ARQUIVO_ITEM_CAMPO
        /// </summary>
        [DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "ID Campo (Tmp)", Order = 7, ResourceType = null)]
        [EditableAttribute(true)]
        public int TemporaryIdArquivoItemCampo
        {
            get 
            {
                // On the first read, an empty temporary key is seeded from the real key. After
                // that the two are independent: a later change to IdArquivoItemCampo does not
                // reach this value, for example the id assigned in OnAfterAdd after this getter
                // has already run. Whether zero counts as empty depends on the IsNullOrEmpty
                // extension from Beltaro.Tools.
                if (_TemporaryIdArquivoItemCampo.IsNullOrEmpty())
                    _TemporaryIdArquivoItemCampo = _IdArquivoItemCampo;
                
                return _TemporaryIdArquivoItemCampo;
            }
            set
            {
                // Assigns the field directly, with no validation and no change notification. This
                // differs from the mapped properties, so bindings are not told when the temporary
                // key changes.
                if (_TemporaryIdArquivoItemCampo != value)
                    _TemporaryIdArquivoItemCampo = value;
            }
        }
		
		/// <summary>
		/// Retorna ou seta o valor da entidade pai FK_TcsArquivoItem_TcsArquivoItemCampoIQueryable
		/// </summary>
		///	<remarks>
		/// Propriedade desenhada para uso nos serviços de domínio.
		/// </remarks>
		/// <example>
		///	Propriedade pode ser utilizado com segue:
		///	<code>
		/// 
		///	<![CDATA[
		///	//Carregando uma entidade pai através de uma filha
		///	using(TCS0101_DomainContext context = new TCS0101_DomainContext())
		///	{
		///		TcsArquivoItemCampo record = (from e in context.QueryTcsArquivoItemCampo where 1 = 1 select e).First();
		///		TcsArquivoItem record2 = context.QueryTcsArquivoItemCampo.TcsArquivoItem;
		///	}
		/// ]]>
		///	</code>
		/// 
		/// </example>
		[DisplayAttribute(AutoGenerateField=false)]
		[SoapIgnore]
        [AssociationAttribute("FK_TcsArquivoItem_TcsArquivoItemCampo", "IdArquivoItemFk", "IdArquivoItem", IsForeignKey=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
		[XmlIgnore]
		[DataMemberAttribute(Name="TcsArquivoItem", EmitDefaultValue=true)]
		public TcsArquivoItem TcsArquivoItem
		{
		    get
			{
				return _TcsArquivoItem;
			}
			set
			{
                // Compares by reference, so setting a different parent instance with the same key
                // still counts as a change. Only the field is replaced. IdArquivoItemFk is not
                // updated, and the two can disagree until the foreign key is set.
                if (!ReferenceEquals(_TcsArquivoItem, value))
                {   
                    _TcsArquivoItem = value;
                    RaisePropertyChanged("TcsArquivoItem");				
			    }
			}
		}
		
		/// <summary>
		/// Método que retorna a lista de mapeamentos de metdata do EDM que compõem a entidade
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			// Reuses an entity-set entry the base class may already have added for this table, so
			// the property maps below join the same set instead of creating a duplicate set. A new
			// entry is created only when the base class gave none.
			var set = result.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_ARQUIVO_ITEM_CAMPO").FirstOrDefault();
			if (set == null)
			{
				// CheckExistence is false for a set this class creates itself. The EDM type comes
				// from the L alias, which is the TCS0101.EDM namespace.
				set = new EdmEntityMetaData()
				{
					 CheckExistence = false
					,EdmEntityType = typeof(L.TCS_ARQUIVO_ITEM_CAMPO)
					,QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO"
				};
				result.Add(set);
			}
			
			// Each call appends to PropertiesMap with no check for duplicates. Calling this method
			// again on the same result list, or with a base entry that already holds these maps,
			// adds every mapping a second time. Source is the property name in this class and
			// Target is the column name. Renaming a property or a column means updating the
			// matching string here.
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ordem", Target = "ORDEM", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Decimais", Target = "DECIMAIS", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaPk", Target = "INDICA_PK", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TagCampo", Target = "TAG_CAMPO", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoDado", Target = "LX_TIPO_DADO", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaNotnull", Target = "INDICA_NOTNULL", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxFormatoData", Target = "LX_FORMATO_DATA", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			// The foreign key column is mapped with IsFK false. The link to the parent item is
			// declared separately, by the Association attribute on TcsArquivoItem, which pairs
			// IdArquivoItemFk with IdArquivoItem.
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdArquivoItemFk", Target = "ID_ARQUIVO_ITEM_FK", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveIdentificacao", Target = "CHAVE_IDENTIFICACAO", IsKey = false , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			// This is the only mapping marked IsKey, and it matches the Key attribute on
			// IdArquivoItemCampo and the PrimaryKeys value in the class attribute. The three must
			// change together.
			set.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdArquivoItemCampo", Target = "ID_ARQUIVO_ITEM_CAMPO", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_ITEM_CAMPO", RelationPropertyName = "TCS_ARQUIVO_ITEM_CAMPO" }); 				
			
			return result;
		}
		
         /// <summary>
        /// Método executado após a inclusão de um registro da entidade, gera o identificador do registro
        /// </summary>
		public void OnAfterAdd()
		{
			// Builds the key from the first four bytes of a new Guid, read as an Int32 by
			// BitConverter. Masking off the sign bit keeps it non-negative. Different
			// Guids can also give the same 32-bit value, and nothing here checks whether the key
			// is already taken. The value goes through the IdArquivoItemCampo setter, so
			// validation and change notification run as for any edit.
			this.IdArquivoItemCampo = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;		
		}
	
        /// <summary>
        /// Método que será executado antes de excluir um registro da entidade
        /// </summary>
        public void OnBeforeDelete()
		{
		}

        #region UIW

        /// <summary>
        /// Propriedade que retorna IBusinessContextControl caso a classe implemente a interface
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get 
            {
                // Always returns null, because this class does not implement
                // IBusinessContextControl.
                return null;            
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Chave de Identificação (CHAVE_IDENTIFICACAO)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ChaveIdentificacaoStateRule
        {
            get { return this._ChaveIdentificacaoStateRule; }
            set
            {
                // The StateRule properties are not serialized, because of IgnoreDataMember and
                // XmlIgnore, and they raise a property-changed event only on a change of reference
                // or equality. Their values exist only on the instance they were set on.
                if (_ChaveIdentificacaoStateRule != value)
                {
                    this._ChaveIdentificacaoStateRule = value;
                    RaisePropertyChanged("ChaveIdentificacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Casas Decimais (DECIMAIS)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DecimaisStateRule
        {
            get { return this._DecimaisStateRule; }
            set
            {
                if (_DecimaisStateRule != value)
                {
                    this._DecimaisStateRule = value;
                    RaisePropertyChanged("DecimaisStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo ID Campo (ID_ARQUIVO_ITEM_CAMPO)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdArquivoItemCampoStateRule
        {
            get { return this._IdArquivoItemCampoStateRule; }
            set
            {
                if (_IdArquivoItemCampoStateRule != value)
                {
                    this._IdArquivoItemCampoStateRule = value;
                    RaisePropertyChanged("IdArquivoItemCampoStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Id Arquivo Item Fk (ID_ARQUIVO_ITEM_FK)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdArquivoItemFkStateRule
        {
            get { return this._IdArquivoItemFkStateRule; }
            set
            {
                if (_IdArquivoItemFkStateRule != value)
                {
                    this._IdArquivoItemFkStateRule = value;
                    RaisePropertyChanged("IdArquivoItemFkStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Obrigatório (INDICA_NOTNULL)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IndicaNotnullStateRule
        {
            get { return this._IndicaNotnullStateRule; }
            set
            {
                if (_IndicaNotnullStateRule != value)
                {
                    this._IndicaNotnullStateRule = value;
                    RaisePropertyChanged("IndicaNotnullStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Campo Chave (INDICA_PK)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IndicaPkStateRule
        {
            get { return this._IndicaPkStateRule; }
            set
            {
                if (_IndicaPkStateRule != value)
                {
                    this._IndicaPkStateRule = value;
                    RaisePropertyChanged("IndicaPkStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Formato de Data (LX_FORMATO_DATA)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxFormatoDataStateRule
        {
            get { return this._LxFormatoDataStateRule; }
            set
            {
                if (_LxFormatoDataStateRule != value)
                {
                    this._LxFormatoDataStateRule = value;
                    RaisePropertyChanged("LxFormatoDataStateRule");
                }
            }
        }

        /// <summary>
        /// Gets the TcsArquivoItemCampo.LxFormatoData values.
        /// </summary>
        /// <returns>The LxFormatoData values.</returns>
        public Dictionary<string, string> GetLxFormatoDataValues()
        {
            // Gives the key and description pairs for the FormatoData domain, the same domain
            // named by DomainName on LxFormatoData. Keys stored in LxFormatoData are expected to
            // come from this set.
            return Beltaro.TCS0101.BO.Domains.FormatoData.GetValues();
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Tipo de Dado (LX_TIPO_DADO)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxTipoDadoStateRule
        {
            get { return this._LxTipoDadoStateRule; }
            set
            {
                if (_LxTipoDadoStateRule != value)
                {
                    this._LxTipoDadoStateRule = value;
                    RaisePropertyChanged("LxTipoDadoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets the TcsArquivoItemCampo.LxTipoDado values.
        /// </summary>
        /// <returns>The LxTipoDado values.</returns>
        public Dictionary<string, string> GetLxTipoDadoValues()
        {
            // Gives the key and description pairs for the TipoDado domain. OnLxTipoDadoChanging
            // compares the new value against TipoDado.DATE from this same domain.
            return Beltaro.TCS0101.BO.Domains.TipoDado.GetValues();
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Ordem do Elemento (ORDEM)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule OrdemStateRule
        {
            get { return this._OrdemStateRule; }
            set
            {
                if (_OrdemStateRule != value)
                {
                    this._OrdemStateRule = value;
                    RaisePropertyChanged("OrdemStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Nome do Campo (TAG_CAMPO)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TagCampoStateRule
        {
            get { return this._TagCampoStateRule; }
            set
            {
                if (_TagCampoStateRule != value)
                {
                    this._TagCampoStateRule = value;
                    RaisePropertyChanged("TagCampoStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna ou seta o status de visualização do campo Tamanho Total (TAMANHO)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TamanhoStateRule
        {
            get { return this._TamanhoStateRule; }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    this._TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        #endregion UIW

		#endregion

		#region Validação dos campos

        /// <summary>
        /// Ao mudar o tipo de dado para data, assume o formato de data do arquivo quando o campo não tem formato informado
        /// </summary>
        private void OnLxTipoDadoChanging(string value)
        {
            // Fills LxFormatoData only when the new type equals TipoDado.DATE and the field has no
            // format of its own, so a format the user already chose is never overwritten. Every
            // link from this field up to TcsArquivo is checked for null because a newly added
            // field may not be attached to an item or file yet; in that case nothing is filled and
            // no exception is thrown. A blank or whitespace-only file format is also skipped, so
            // the field stays empty rather than taking a blank value. The assignment goes through
            // the LxFormatoData setter, so it is validated and raises its own change events before
            // the LxTipoDado change is committed.
            if (value == Beltaro.TCS0101.BO.Domains.TipoDado.DATE.Value
                && string.IsNullOrWhiteSpace(LxFormatoData)
                && this.TcsArquivoItem != null
                && this.TcsArquivoItem.TcsArquivo != null
                && !string.IsNullOrWhiteSpace(this.TcsArquivoItem.TcsArquivo.LxFormatoData))
                LxFormatoData = this.TcsArquivoItem.TcsArquivo.LxFormatoData;
        }

		#endregion

    }
}
