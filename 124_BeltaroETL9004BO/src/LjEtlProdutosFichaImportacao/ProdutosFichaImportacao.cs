/*
 * Defines an entity for the PRODUTOS_FICHA_IMPORTACAO table whose records are identified by four
 * string keys: CodigoBarra, CodigoFci, Filial and Produto. Each data property setter acts only on
 * a changed value, passes it to ValidateProperty and then stores it between the base class's
 * changing and changed notifications. The key getters turn a null backing field into string.Empty.
 * CreateMetaDataMaps tells the data layer how twelve of the properties map onto columns of the
 * POS9531 entity set, and leaves FiltroRep and TabelaRep out. OnSearching, given an "Exporting"
 * search whose CARGA flag is false, narrows the query to records with waiting rows in
 * LJ_ETL_REPOSITORIO by joining on FiltroRep and TabelaRep.
 */
namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacao 
{
	using System;
	using System.Collections.Generic;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Linq;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9531.EDM;


	/// <summary>
	/// Esta classe define a Engenharia da entidade
	///  
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="ProdutosFichaImportacao")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosFichaImportacaoDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosFichaImportacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_FICHA_IMPORTACAO];EdmParentEntityName[];IsIQueryable[true]")]
[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = @"PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA,PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI,PRODUTOS_FICHA_IMPORTACAO.FILIAL,PRODUTOS_FICHA_IMPORTACAO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[global::Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoBarra == null) _codigoBarra =  String.Empty;
            if (_codigoFci == null) _codigoFci =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	public class ProdutosFichaImportacao: Beltaro.Data.Entity
	{

        #region Variáveis de Estado
        /// <summary>
        /// Backing field for the CodigoBarra key (declared limit 25 characters). It is null on a
        /// new entity until the getter first replaces it with string.Empty.
        /// </summary>
        private string _CodigoBarra;
		/// <summary>
		/// Backing field for the CodigoFci key, declared with a 36-character limit. The getter
		/// coerces it from null to string.Empty in the same way.
		/// </summary>
		private string _CodigoFci;
		/// <summary>
		/// Nullable so that an absent value stays null; the attributes declare precision 6 with 2
		/// decimals and N2 display formatting.
		/// </summary>
		private System.Nullable<decimal> _ConteudoImportacaoCi;
		/// <summary>
		/// Null means no DATA_INATIVACAO value is held; the getter returns it without any
		/// defaulting.
		/// </summary>
		private System.Nullable<DateTime> _DataInativacao;
		/// <summary>
		/// Non-nullable, so it reads as DateTime.MinValue until a value is assigned, even though
		/// the property is marked required.
		/// </summary>
		private DateTime _DataParaTransferencia;
		/// <summary>
		/// Null when no EMPRESA value is held; mapped as a plain, non-key column.
		/// </summary>
		private System.Nullable<int> _Empresa;
		/// <summary>
		/// Backing field for the Filial key (limit 25), coerced from null to string.Empty on read.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// Defaults to false, so a new entity reads as not inactive until Inativo is set.
		/// </summary>
		private bool _Inativo;
		/// <summary>
		/// Unlike the key strings, this one is never coerced and can be read back as null.
		/// </summary>
		private string _InValidacaoFicha;
		/// <summary>
		/// Backing field for the Produto key, declared with the shortest limit of the keys, 12
		/// characters.
		/// </summary>
		private string _Produto;
		/// <summary>
		/// Non-nullable decimal that starts at 0 until assigned; declared precision 15 with 2
		/// decimals.
		/// </summary>
		private decimal _ValorParcelaImportadaExterior;
		/// <summary>
		/// Nullable decimal, so null and 0 are distinct states here.
		/// </summary>
		private System.Nullable<decimal> _ValorSaidaMercadoriaInterestadual;
		/// <summary>
		/// Holds the filter text that OnSearching compares with LJ_ETL_REPOSITORIO.FILTRO;
		/// CreateMetaDataMaps gives it no column mapping.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Holds the table name that OnSearching compares with LJ_ETL_REPOSITORIO.TABELA; it also
		/// has no entry in CreateMetaDataMaps.
		/// </summary>
		private string _TabelaRep;
		#endregion
		
		#region Estados Virtuais
		
		/// <summary>
		/// There is one VisualStateRule per data property. These fields are held only in memory,
		/// because their properties carry XmlIgnore and IgnoreDataMember, so neither serializer
		/// writes them.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFciStateRule;
		private Beltaro.Tools.VisualStateRule _ConteudoImportacaoCiStateRule;
		private Beltaro.Tools.VisualStateRule _DataInativacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _InValidacaoFichaStateRule;
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		private Beltaro.Tools.VisualStateRule _ValorParcelaImportadaExteriorStateRule;
		private Beltaro.Tools.VisualStateRule _ValorSaidaMercadoriaInterestadualStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		#endregion

		#region Propriedades
		/// <summary>
		/// Visual rule for CodigoBarra. Like every ...StateRule property here, it notifies through
		/// RaisePropertyChanged instead of the RaiseDataMemberChanging/Changed pair used by the
		/// data properties.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoBarraStateRule 
		{
			get 
			{
				return this._CodigoBarraStateRule;
			}
			set 
			{
				// Assigning the same rule again raises nothing; != is reference inequality unless
				// VisualStateRule overloads it.
				if (this._CodigoBarraStateRule != value) 
				{
					this._CodigoBarraStateRule = value;
					// The string must match the property name exactly, so a rename of the property
					// has to update this literal too.
					this.RaisePropertyChanged("CodigoBarraStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for the CodigoFci key, excluded from serialization and announced by name
		/// through RaisePropertyChanged.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFciStateRule 
		{
			get 
			{
				return this._CodigoFciStateRule;
			}
			set 
			{
				// As with every rule setter here, the event fires only after the field already
				// holds the new rule.
				if (this._CodigoFciStateRule != value) 
				{
					this._CodigoFciStateRule = value;
					this.RaisePropertyChanged("CodigoFciStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for ConteudoImportacaoCi; only an actual change of the rule object raises
		/// the event.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ConteudoImportacaoCiStateRule 
		{
			get 
			{
				return this._ConteudoImportacaoCiStateRule;
			}
			set 
			{
				if (this._ConteudoImportacaoCiStateRule != value) 
				{
					this._ConteudoImportacaoCiStateRule = value;
					this.RaisePropertyChanged("ConteudoImportacaoCiStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for DataInativacao, held per entity instance and not serialized.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataInativacaoStateRule 
		{
			get 
			{
				return this._DataInativacaoStateRule;
			}
			set 
			{
				if (this._DataInativacaoStateRule != value) 
				{
					this._DataInativacaoStateRule = value;
					this.RaisePropertyChanged("DataInativacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for DataParaTransferencia; the notification name below must stay equal to
		/// this property's name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule 
		{
			get 
			{
				return this._DataParaTransferenciaStateRule;
			}
			set 
			{
				if (this._DataParaTransferenciaStateRule != value) 
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for Empresa, excluded from XML and data-contract output.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule EmpresaStateRule 
		{
			get 
			{
				return this._EmpresaStateRule;
			}
			set 
			{
				if (this._EmpresaStateRule != value) 
				{
					this._EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for the Filial key; re-setting the same rule object is a no-op.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule FilialStateRule 
		{
			get 
			{
				return this._FilialStateRule;
			}
			set 
			{
				if (this._FilialStateRule != value) 
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for Inativo, announced through RaisePropertyChanged, not the data-member
		/// events.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule InativoStateRule 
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
		/// Visual rule for InValidacaoFicha, not serialized with the entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule InValidacaoFichaStateRule 
		{
			get 
			{
				return this._InValidacaoFichaStateRule;
			}
			set 
			{
				if (this._InValidacaoFichaStateRule != value) 
				{
					this._InValidacaoFichaStateRule = value;
					this.RaisePropertyChanged("InValidacaoFichaStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for the Produto key, following the same change-only notification as the
		/// others.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule 
		{
			get 
			{
				return this._ProdutoStateRule;
			}
			set 
			{
				if (this._ProdutoStateRule != value) 
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for ValorParcelaImportadaExterior; the event name string matches the
		/// property name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ValorParcelaImportadaExteriorStateRule 
		{
			get 
			{
				return this._ValorParcelaImportadaExteriorStateRule;
			}
			set 
			{
				if (this._ValorParcelaImportadaExteriorStateRule != value) 
				{
					this._ValorParcelaImportadaExteriorStateRule = value;
					this.RaisePropertyChanged("ValorParcelaImportadaExteriorStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for ValorSaidaMercadoriaInterestadual, kept only in memory.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ValorSaidaMercadoriaInterestadualStateRule 
		{
			get 
			{
				return this._ValorSaidaMercadoriaInterestadualStateRule;
			}
			set 
			{
				if (this._ValorSaidaMercadoriaInterestadualStateRule != value) 
				{
					this._ValorSaidaMercadoriaInterestadualStateRule = value;
					this.RaisePropertyChanged("ValorSaidaMercadoriaInterestadualStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for FiltroRep, although that property's attribute marks it as not editable.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule 
		{
			get 
			{
				return this._FiltroRepStateRule;
			}
			set 
			{
				if (this._FiltroRepStateRule != value) 
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Visual rule for TabelaRep, the last of the fourteen rule properties, one per data
		/// property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule 
		{
			get 
			{
				return this._TabelaRepStateRule;
			}
			set 
			{
				if (this._TabelaRepStateRule != value) 
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}



		/// <summary>
		/// There are no comments for CodigoBarra in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Codigo Barra",Description = "",Order=1,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="CodigoBarra", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA]")]
		public string CodigoBarra
		{
			// A null or empty field is replaced by string.Empty and written back, so reads never
			// return null. The write goes straight to the field and raises no change event.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._CodigoBarra))
				{
					this._CodigoBarra = string.Empty;
				}
				return this._CodigoBarra;
			}
			set
			{
					// String comparison decides whether anything happens. Setting "7891" over
					// "7891" does nothing, but setting null over a coerced "" proceeds and stores
					// null, because the getter's coercion is not applied here.
					if (this._CodigoBarra != value)
					{
						// ValidateProperty receives the candidate value before the field changes,
						// so any check it runs sees the new value against an otherwise unchanged
						// entity.
						this.ValidateProperty("CodigoBarra", value);
						// The changing and changed events bracket the assignment: handlers of the
						// first still find the old value in the field, handlers of the second find
						// the new one.
						this.RaiseDataMemberChanging("CodigoBarra");
						this._CodigoBarra = value;
						this.RaiseDataMemberChanged("CodigoBarra");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for CodigoFci in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(36)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Codigo Fci",Description = "",Order=2,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="CodigoFci", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI]")]
		public string CodigoFci
		{
			// Same coercion as CodigoBarra: a freshly created entity reads CodigoFci as "" on
			// first access.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._CodigoFci))
				{
					this._CodigoFci = string.Empty;
				}
				return this._CodigoFci;
			}
			set
			{
					// Runs only on a real change; the composite key is altered through here with
					// the same event sequence as any other column.
					if (this._CodigoFci != value)
					{
						this.ValidateProperty("CodigoFci", value);
						this.RaiseDataMemberChanging("CodigoFci");
						this._CodigoFci = value;
						this.RaiseDataMemberChanged("CodigoFci");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for ConteudoImportacaoCi in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.CONTEUDO_IMPORTACAO_CI", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Conteudo Importacao Ci",Description = "",Order=3,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(Name="ConteudoImportacaoCi", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.CONTEUDO_IMPORTACAO_CI]")]
		public System.Nullable<decimal> ConteudoImportacaoCi
		{
			// Returns the raw nullable value with no defaulting, so callers must handle null.
			get
			{

				return this._ConteudoImportacaoCi;
			}
			set
			{
					// Lifted comparison treats null and 0 as different, so setting 0 on an unset
					// value raises the events, while null over null does not. 1.5m over 1.50m
					// raises nothing because decimal equality ignores scale.
					if (this._ConteudoImportacaoCi != value)
					{
						this.ValidateProperty("ConteudoImportacaoCi", value);
						this.RaiseDataMemberChanging("ConteudoImportacaoCi");
						this._ConteudoImportacaoCi = value;
						this.RaiseDataMemberChanged("ConteudoImportacaoCi");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for DataInativacao in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.DATA_INATIVACAO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Data Inativacao",Description = "",Order=4,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(Name="DataInativacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.DATA_INATIVACAO]")]
		public System.Nullable<DateTime> DataInativacao
		{
			// Returns null when no date is held.
			get
			{

				return this._DataInativacao;
			}
			set
			{
					// DateTime equality compares ticks and ignores Kind, so the same instant
					// marked Utc or Local counts as unchanged and raises no events.
					if (this._DataInativacao != value)
					{
						this.ValidateProperty("DataInativacao", value);
						this.RaiseDataMemberChanging("DataInativacao");
						this._DataInativacao = value;
						this.RaiseDataMemberChanged("DataInativacao");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for DataParaTransferencia in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Data Para Transferencia",Description = "",Order=5,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime DataParaTransferencia
		{
			// Reads DateTime.MinValue on an entity where this was never set.
			get
			{

				return this._DataParaTransferencia;
			}
			set
			{
					// Assigning DateTime.MinValue to an untouched entity is treated as no change,
					// so no validation or events run.
					if (this._DataParaTransferencia != value)
					{
						this.ValidateProperty("DataParaTransferencia", value);
						this.RaiseDataMemberChanging("DataParaTransferencia");
						this._DataParaTransferencia = value;
						this.RaiseDataMemberChanged("DataParaTransferencia");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for Empresa in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Empresa",Description = "",Order=6,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(Name="Empresa", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.EMPRESA]")]
		public System.Nullable<int> Empresa
		{
			// Returns the nullable company value as stored.
			get
			{

				return this._Empresa;
			}
			set
			{
					// A null-to-value or value-to-null transition counts as a change; equal
					// integers do not.
					if (this._Empresa != value)
					{
						this.ValidateProperty("Empresa", value);
						this.RaiseDataMemberChanging("Empresa");
						this._Empresa = value;
						this.RaiseDataMemberChanged("Empresa");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for Filial in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.FILIAL", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Filial",Description = "",Order=7,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="Filial", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.FILIAL]")]
		public string Filial
		{
			// Same null-to-empty coercion as the other key strings, stored back without
			// notification.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._Filial))
				{
					this._Filial = string.Empty;
				}
				return this._Filial;
			}
			set
			{
					// The Filial key changes with the full validate, changing, assign, changed
					// sequence.
					if (this._Filial != value)
					{
						this.ValidateProperty("Filial", value);
						this.RaiseDataMemberChanging("Filial");
						this._Filial = value;
						this.RaiseDataMemberChanged("Filial");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for Inativo in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo",Description = "",Order=10,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.INATIVO]")]
		public bool Inativo
		{
			// Plain bool read, false on a new entity.
			get
			{

				return this._Inativo;
			}
			set
			{
					// Setting false on a new entity is not a change, so ValidateProperty and both
					// events are skipped.
					if (this._Inativo != value)
					{
						this.ValidateProperty("Inativo", value);
						this.RaiseDataMemberChanging("Inativo");
						this._Inativo = value;
						this.RaiseDataMemberChanged("Inativo");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for InValidacaoFicha in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.IN_VALIDACAO_FICHA", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="In Validacao Ficha",Description = "",Order=9,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(Name="InValidacaoFicha", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.IN_VALIDACAO_FICHA]")]
		public string InValidacaoFicha
		{
			// No coercion, unlike the key strings, so this can return null.
			get
			{

				return this._InValidacaoFicha;
			}
			set
			{
					// Null and "" are different values here, so switching between them raises the
					// events.
					if (this._InValidacaoFicha != value)
					{
						this.ValidateProperty("InValidacaoFicha", value);
						this.RaiseDataMemberChanging("InValidacaoFicha");
						this._InValidacaoFicha = value;
						this.RaiseDataMemberChanged("InValidacaoFicha");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for Produto in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Produto",Description = "",Order=11,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="Produto", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.PRODUTO]")]
		public string Produto
		{
			// Key getter with the same coercion; "" is returned for a Produto never assigned.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._Produto))
				{
					this._Produto = string.Empty;
				}
				return this._Produto;
			}
			set
			{
					// The guard compares with the raw field, so the first real assignment on a new
					// entity always passes it.
					if (this._Produto != value)
					{
						this.ValidateProperty("Produto", value);
						this.RaiseDataMemberChanging("Produto");
						this._Produto = value;
						this.RaiseDataMemberChanged("Produto");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for ValorParcelaImportadaExterior in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.VALOR_PARCELA_IMPORTADA_EXTERIOR", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Valor Parcela Importada Exterior",Description = "",Order=12,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="ValorParcelaImportadaExterior", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.VALOR_PARCELA_IMPORTADA_EXTERIOR]")]
		public decimal ValorParcelaImportadaExterior
		{
			// Returns 0 until assigned, since the field is a non-nullable decimal.
			get
			{

				return this._ValorParcelaImportadaExterior;
			}
			set
			{
					// Decimal equality ignores trailing zeros: setting 10.00m over 10.0m is
					// skipped, and the stored scale stays 10.0m.
					if (this._ValorParcelaImportadaExterior != value)
					{
						this.ValidateProperty("ValorParcelaImportadaExterior", value);
						this.RaiseDataMemberChanging("ValorParcelaImportadaExterior");
						this._ValorParcelaImportadaExterior = value;
						this.RaiseDataMemberChanged("ValorParcelaImportadaExterior");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for ValorSaidaMercadoriaInterestadual in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "PRODUTOS_FICHA_IMPORTACAO.VALOR_SAIDA_MERCADORIA_INTERESTADUAL", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Valor Saida Mercadoria Interestadual",Description = "",Order=13,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(Name="ValorSaidaMercadoriaInterestadual", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FICHA_IMPORTACAO.VALOR_SAIDA_MERCADORIA_INTERESTADUAL]")]
		public System.Nullable<decimal> ValorSaidaMercadoriaInterestadual
		{
			// Returns null when no value is held, which is distinct from 0.
			get
			{

				return this._ValorSaidaMercadoriaInterestadual;
			}
			set
			{
					// Lifted decimal comparison: 0 over null is a change, while 2.50m over 2.5m is
					// not.
					if (this._ValorSaidaMercadoriaInterestadual != value)
					{
						this.ValidateProperty("ValorSaidaMercadoriaInterestadual", value);
						this.RaiseDataMemberChanging("ValorSaidaMercadoriaInterestadual");
						this._ValorSaidaMercadoriaInterestadual = value;
						this.RaiseDataMemberChanged("ValorSaidaMercadoriaInterestadual");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for FiltroRep in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = @"""CODIGO_BARRA=" + "\"" + " + " + @"PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA + " + "\"" + "{#}CODIGO_FCI=" + "\"" + " + " + @"PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI + " + "\"" + "{#}FILIAL=" + "\"" + " + " + @"PRODUTOS_FICHA_IMPORTACAO.FILIAL + " + "\"" + "{#}PRODUTO=" + "\"" + " + " + @"PRODUTOS_FICHA_IMPORTACAO.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="",Description = "",Order=0,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_BARRA=' + PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA + '{#}CODIGO_FCI=' + PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI + '{#}FILIAL=' + PRODUTOS_FICHA_IMPORTACAO.FILIAL + '{#}PRODUTO=' + PRODUTOS_FICHA_IMPORTACAO.PRODUTO]")]
		public string FiltroRep
		{
			// Returned as stored, with no coercion. Its attribute describes the value as
			// CODIGO_BARRA=, CODIGO_FCI=, FILIAL= and PRODUTO= key parts separated by {#}, and
			// OnSearching joins it against the repository's FILTRO column.
			get
			{

				return this._FiltroRep;
			}
			set
			{
					// Although the attribute marks it as not editable, this setter performs no
					// such restriction and behaves like the other data setters.
					if (this._FiltroRep != value)
					{
						this.ValidateProperty("FiltroRep", value);
						this.RaiseDataMemberChanging("FiltroRep");
						this._FiltroRep = value;
						this.RaiseDataMemberChanged("FiltroRep");
					}
			}
		}
		
		/// <summary>
		/// There are no comments for TabelaRep in the schema.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = @"""PRODUTOS_FICHA_IMPORTACAO""", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="",Description = "",Order=0,GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_FICHA_IMPORTACAO']")]
		public string TabelaRep
		{
			// Returned as stored. Its attribute declares the constant PRODUTOS_FICHA_IMPORTACAO,
			// the same table name OnSearching requires in the repository's TABELA column.
			get
			{

				return this._TabelaRep;
			}
			set
			{
					// Setting the same table name again is a no-op; any other value goes through
					// validation and both events.
					if (this._TabelaRep != value)
					{
						this.ValidateProperty("TabelaRep", value);
						this.RaiseDataMemberChanging("TabelaRep");
						this._TabelaRep = value;
						this.RaiseDataMemberChanged("TabelaRep");
					}
			}
		}
		#endregion




		/// <summary>
		/// Cria a lista de Mapeamento de Entidades da .edmx criado no NET
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps whatever mappings the base class contributes, and
			// this method adds to them.
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
		EdmEntityMetaData edmEntityMetaData;
		// FirstOrDefault returns null when the base list has no entry for this entity set, which
		// triggers the creation below.
		edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == @"POS9531.PRODUTOS_FICHA_IMPORTACAO").FirstOrDefault();
		if (edmEntityMetaData == null)
		{
			// A new entry is built only when none exists, binding the POS9531
			// PRODUTOS_FICHA_IMPORTACAO type with CheckExistence set to false.
			edmEntityMetaData = new EdmEntityMetaData()
			{
				CheckExistence = false, 
				EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_FICHA_IMPORTACAO), 
				QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO"
			};
			// Adding it to the list before the property maps means the maps below always land on
			// an entry that the returned list contains.
			list.Add(edmEntityMetaData);
		}
		// Maps are added to whichever entry was found or created, with no check for an existing
		// map of the same Source. The four maps flagged IsKey (Filial, Produto, CodigoFci,
		// CodigoBarra) match the four [Key] properties; none is a foreign key.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = ""
	,	 IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Empresa maps to EMPRESA as an ordinary, nullable column.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Inativo maps to INATIVO as a non-key column.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Produto is the second of the four key maps, and its Target matches the PRODUTO part of
		// the publication primary key.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = ""
	,	 IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// CodigoFci maps to CODIGO_FCI, the third key column.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFci", Target = "CODIGO_FCI", TargetKeyName = ""
	,	 IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// CodigoBarra maps to CODIGO_BARRA, the last of the four key columns.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", TargetKeyName = ""
	,	 IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Non-key maps from here on use the same set name and relation name, differing only in
		// Source and Target.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInativacao", Target = "DATA_INATIVACAO"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InValidacaoFicha", Target = "IN_VALIDACAO_FICHA"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Source must equal the C# property name and Target the column name; renaming either side
		// breaks this pairing.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ConteudoImportacaoCi", Target = "CONTEUDO_IMPORTACAO_CI"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// Required decimal value mapped to VALOR_PARCELA_IMPORTADA_EXTERIOR.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorParcelaImportadaExterior", Target = "VALOR_PARCELA_IMPORTADA_EXTERIOR"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		// This is the twelfth and last map. FiltroRep and TabelaRep get no entry, so this method
		// gives them no column.
		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorSaidaMercadoriaInterestadual", Target = "VALOR_SAIDA_MERCADORIA_INTERESTADUAL"
	,	 IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9531.PRODUTOS_FICHA_IMPORTACAO", RelationPropertyName = "PRODUTOS_FICHA_IMPORTACAO" });
		
			// The list returned is the one obtained from the base, now guaranteed to hold this
			// entity set's entry.
			return list;	
		}


        #region Codigo Escrito pelo Usuario

        #region Validações de Campo

        /// <summary>
        /// Processos a serem executadas apos a mudança de campo.
        /// </summary> 
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base, so property-change handling is exactly what the base
            // class does.
            base.OnPropertyChanged(e);
        }

        #endregion

        #region Métodos Públicos(Operações e Searchs)

        /// <summary>
        /// Método que ocorre antes de iniciar o processo de busca. Aqui é possível alterar 
        /// os parâmetros ou query de busca.
        /// </summary>
        /// <param name="searchDefinition">Query de busca pré-definida</param>
        /// <param name="noAssociations">Se deve trazer ou não os relacionamentos</param>
        /// <param name="searchList">Lista de parâmetros setados na busca</param>
        public static void OnSearching(ref System.Linq.IQueryable<ProdutosFichaImportacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads a property named Context from the query object. The as cast gives null if it
            // is absent or of another type, and context is used only in the export branch below.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null searchList counts as empty, and only the first entry named "Exporting" is
            // consulted.
            var exportingSearch = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            bool carga = false;
            int paginacaoTake = 0;
            // Without an Exporting entry, carga stays false and paginacaoTake stays 0, and the
            // query is returned unchanged.
            if (!exportingSearch.IsNullOrEmpty())
            {
                // These casts unbox, so the entry must supply a bool for CARGA and an int for
                // PAGINACAO_TAKE. A null result would make the cast throw NullReferenceException.
                carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // When CARGA is true the repository filter is skipped and the query is left as
            // received. Only an export with CARGA false is narrowed.
            if (!exportingSearch.IsNullOrEmpty() && !carga)
            {
                // Acts as a cutoff: a repository row created at 09:59 qualifies against a
                // DATA_HORA_CRIACAO of 10:00, while one created at 10:01 waits for a later read.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Only rows whose VERSAO equals this value exactly are considered.
                string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

                //Repositórios em espera
                var filRep = from repA0 in context.LJ_ETL_REPOSITORIO
                             where repA0.TABELA == "PRODUTOS_FICHA_IMPORTACAO"
                             && repA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                             && repA0.VERSAO == versao
                             orderby repA0.ID
                             group repA0 by new { FiltroRep = repA0.FILTRO, TabelaRep = repA0.TABELA } into rg0
                             select new { 
                             // Grouping by (FILTRO, TABELA) collapses repeated
                             // entries for the same key into one row, also under two
                             // ETL types, so the join below returns the record once.
                             FILTRO = rg0.Key.FiltroRep,
                             TABELA = rg0.Key.TabelaRep
                             };

                // The limit counts distinct (FILTRO, TABELA) groups, not entity rows. A
                // PAGINACAO_TAKE of 500 joins at most 500 filters, and a value of 0 yields no
                // groups, so the result is empty.
                filRep = filRep.Take(paginacaoTake);

                // Inner join: an entity is kept only if its FiltroRep and TabelaRep equal a
                // selected pair. The anonymous keys need identical member names and types on both
                // sides, hence the renaming to FiltroRep and TabelaRep. Because searchDefinition
                // is passed by ref, the caller receives the narrowed query.
                searchDefinition = searchDefinition.Join(filRep, 
                    entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, 
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, 
                    (entity0, entity1) => entity0);

            }

    }

        /// <summary>
        /// Processos a serem executados depois que um objeto de
        /// ProdutosFichaImportacao for inserido no banco de dados. O ID será gerado
        /// antes da execução deste método.
        /// </summary> 
        public void OnAfterAdd()
        {

        }

        /// <summary>
        /// Processo executado antes que um objeto de ProdutosFichaImportacao seja deletado
        /// no banco de dados.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Excluded from XML and data-contract serialization, like the state rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null; no business context control is attached to this entity.
                return null;
            }
        }

        #endregion

        #region Construtores
        #endregion

        #endregion

		#region methods

		#endregion methods
	}
}
