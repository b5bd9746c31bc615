#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters;
    using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
    
    using Beltaro.Data;

    using Beltaro.Tools;


	/// <summary>
	/// <InvolvedTables>
	/// LOJA_ENTRADAS_DIF,
	/// </InvolvedTables>
	/// <inheritdoc />
	[Serializable]
	[DataContract(Name = "LojaEntradasDif", IsReference = false)]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9508.EDM.POS9508", PrimaryKeys = "LOJA_ENTRADAS_DIF.FILIAL,LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO", IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradasDif];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_DIF];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	public class LojaEntradasDif : Entity
	{
		private string _CgcFornecedor;
		private string _CodigoTabPreco;
		private DateTime? _DataParaTransferencia;
		private DateTime? _DataSaida;
		private string _DescTipoEntradaSaida;
		private DateTime _Emissao;
		private bool _EntradaCancelada;
		private bool _EntradaConferida;
		private int? _EntradaPor;
		private bool _EntradaSemProdutos;
		private decimal? _FatorPreco;
		private string _Filial;
		private string _FilialOrigem;
		private string _Fornecedor;
		private string _NumeroNfTransferencia;
		private string _Obs;
		private short? _PedidoStatusLoja;
		private bool? _PopulouProdutosDif;
		private decimal? _QtdeNaoConferida;
		private decimal? _QtdeTotal;
		private string _Responsavel;
		private string _RomaneioNfSaida;
		private string _RomaneioProduto;
		private string _SerieNfEntrada;
		private string _StatusTransito;
		private string _TipoEntradaSaida;
		private decimal? _ValorNaoConferido;
		private decimal? _ValorTotal;

		private VisualStateRule _CgcFornecedorStateRule;
		private VisualStateRule _CodigoTabPrecoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataSaidaStateRule;
		private VisualStateRule _DescTipoEntradaSaidaStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _EntradaCanceladaStateRule;
		private VisualStateRule _EntradaConferidaStateRule;
		private VisualStateRule _EntradaPorStateRule;
		private VisualStateRule _EntradaSemProdutosStateRule;
		private VisualStateRule _FatorPrecoStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _FilialOrigemStateRule;
		private VisualStateRule _FornecedorStateRule;
		private VisualStateRule _NumeroNfTransferenciaStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _PedidoStatusLojaStateRule;
		private VisualStateRule _PopulouProdutosDifStateRule;
		private VisualStateRule _QtdeNaoConferidaStateRule;
		private VisualStateRule _QtdeTotalStateRule;
		private VisualStateRule _ResponsavelStateRule;
		private VisualStateRule _RomaneioNfSaidaStateRule;
		private VisualStateRule _RomaneioProdutoStateRule;
		private VisualStateRule _SerieNfEntradaStateRule;
		private VisualStateRule _StatusTransitoStateRule;
		private VisualStateRule _TipoEntradaSaidaStateRule;
		private VisualStateRule _ValorNaoConferidoStateRule;
		private VisualStateRule _ValorTotalStateRule;

		
				/// <summary>
				/// CgcFornecedor
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.CGC_FORNECEDOR, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 19
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 19:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true)]
				[DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.CGC_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(19)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CGC_FORNECEDOR]")]
				public  string CgcFornecedor
				{
					// Maximum length is 19 characters, enforced by the string-length attribute
					// when the value is validated. Null is allowed.
					get { return _CgcFornecedor; }
					set 
					{ 
						// An assignment that leaves the value unchanged does nothing: no
						// validation, no events, and the entity is not marked modified. Strings
						// compare by value, not by reference.
						if(_CgcFornecedor != value)
						{
							// Setter order: validate the incoming value, raise Changing, assign,
							// then raise Changed. Validation comes first so that if it fails, the
							// old value stays and no notifications have fired. Listeners on
							// Changing still see the old value, and listeners on Changed see the
							// new one.
							ValidateProperty("CgcFornecedor", value);
							RaiseDataMemberChanging("CgcFornecedor");
							_CgcFornecedor = value;
							RaiseDataMemberChanged("CgcFornecedor");
						}
					}
				}

				/// <summary>
				/// CodigoTabPreco
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 2
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 2:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Codigo Tab Preco", Description = "", Order = 3, AutoGenerateField = true)]
				[DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(2)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO]")]
				public  string CodigoTabPreco
				{
					// Maximum length is 2 characters. Null is allowed.
					get { return _CodigoTabPreco; }
					set 
					{ 
						if(_CodigoTabPreco != value)
						{
							ValidateProperty("CodigoTabPreco", value);
							RaiseDataMemberChanging("CodigoTabPreco");
							_CodigoTabPreco = value;
							RaiseDataMemberChanged("CodigoTabPreco");
						}
					}
				}

				/// <summary>
				/// DataParaTransferencia
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 10:0
				/// DefaultValue - NULL
				/// DataFormatString - d
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - DateTimeTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true)]
				[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA]")]
				public  DateTime? DataParaTransferencia
				{
					get { return _DataParaTransferencia; }
					set 
					{ 
						// The nullable comparison is lifted, so null to a date, a date to null,
						// and one date to another all count as changes, while null to null does
						// not. The full DateTime, including its time part, is compared, even
						// though the display format "d" shows only the date.
						if(_DataParaTransferencia != value)
						{
							ValidateProperty("DataParaTransferencia", value);
							RaiseDataMemberChanging("DataParaTransferencia");
							_DataParaTransferencia = value;
							RaiseDataMemberChanged("DataParaTransferencia");
						}
					}
				}

				/// <summary>
				/// DataSaida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.DATA_SAIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 10:0
				/// DefaultValue - NULL
				/// DataFormatString - d
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - DateTimeTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Data Saida", Description = "", Order = 7, AutoGenerateField = true)]
				[DataMember(Name = "DataSaida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.DATA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_SAIDA]")]
				public  DateTime? DataSaida
				{
					get { return _DataSaida; }
					set 
					{ 
						// The same lifted comparison as DataParaTransferencia: any difference in
						// the time part still counts as a change.
						if(_DataSaida != value)
						{
							ValidateProperty("DataSaida", value);
							RaiseDataMemberChanging("DataSaida");
							_DataSaida = value;
							RaiseDataMemberChanged("DataSaida");
						}
					}
				}

				/// <summary>
				/// DescTipoEntradaSaida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 40
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 40:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Desc Tipo Entrada Saida", Description = "", Order = 8, AutoGenerateField = true)]
				[DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(40)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA]")]
				public  string DescTipoEntradaSaida
				{
					// Maximum length is 40 characters.
					get { return _DescTipoEntradaSaida; }
					set 
					{ 
						if(_DescTipoEntradaSaida != value)
						{
							ValidateProperty("DescTipoEntradaSaida", value);
							RaiseDataMemberChanging("DescTipoEntradaSaida");
							_DescTipoEntradaSaida = value;
							RaiseDataMemberChanged("DescTipoEntradaSaida");
						}
					}
				}

				/// <summary>
				/// Emissao
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.EMISSAO, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 10:0
				/// DefaultValue - NULL
				/// DataFormatString - d
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - DateTimeTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Emissao", Description = "", Order = 9, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.EMISSAO", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.EMISSAO]")]
				public  DateTime Emissao
				{
					// This is a non-nullable DateTime, so until something assigns it, the value is
					// default(DateTime), the minimum date. The required attribute cannot flag a
					// missing value, because the field is never null.
					get { return _Emissao; }
					set 
					{ 
						// Only a different instant raises events. Assigning the same date again is
						// ignored.
						if(_Emissao != value)
						{
							ValidateProperty("Emissao", value);
							RaiseDataMemberChanging("Emissao");
							_Emissao = value;
							RaiseDataMemberChanged("Emissao");
						}
					}
				}

				/// <summary>
				/// EntradaCancelada
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 0:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - CheckBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Entrada Cancelada", Description = "", Order = 10, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "EntradaCancelada", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA]")]
				public  bool EntradaCancelada
				{
					// This is a required non-nullable bool, so it reads false until set. Flipping
					// it to true and back raises two pairs of events.
					get { return _EntradaCancelada; }
					set 
					{ 
						if(_EntradaCancelada != value)
						{
							ValidateProperty("EntradaCancelada", value);
							RaiseDataMemberChanging("EntradaCancelada");
							_EntradaCancelada = value;
							RaiseDataMemberChanged("EntradaCancelada");
						}
					}
				}

				/// <summary>
				/// EntradaConferida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 0:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - CheckBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Entrada Conferida", Description = "", Order = 11, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "EntradaConferida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA]")]
				public  bool EntradaConferida
				{
					// This is a required bool with the same default-false behaviour as
					// EntradaCancelada.
					get { return _EntradaConferida; }
					set 
					{ 
						if(_EntradaConferida != value)
						{
							ValidateProperty("EntradaConferida", value);
							RaiseDataMemberChanging("EntradaConferida");
							_EntradaConferida = value;
							RaiseDataMemberChanged("EntradaConferida");
						}
					}
				}

				/// <summary>
				/// EntradaPor
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ENTRADA_POR, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 12:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Entrada Por", Description = "", Order = 12, AutoGenerateField = true)]
				[DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_POR", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_POR]")]
				public  int? EntradaPor
				{
					// This is a nullable int with precision 12:0. The int type itself limits it to
					// about 2.1 billion, which is below what the declared precision allows.
					get { return _EntradaPor; }
					set 
					{ 
						if(_EntradaPor != value)
						{
							ValidateProperty("EntradaPor", value);
							RaiseDataMemberChanging("EntradaPor");
							_EntradaPor = value;
							RaiseDataMemberChanged("EntradaPor");
						}
					}
				}

				/// <summary>
				/// EntradaSemProdutos
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 0:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - CheckBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Entrada Sem Produtos", Description = "", Order = 13, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "EntradaSemProdutos", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS]")]
				public  bool EntradaSemProdutos
				{
					// This is a required bool that reads false until set.
					get { return _EntradaSemProdutos; }
					set 
					{ 
						if(_EntradaSemProdutos != value)
						{
							ValidateProperty("EntradaSemProdutos", value);
							RaiseDataMemberChanging("EntradaSemProdutos");
							_EntradaSemProdutos = value;
							RaiseDataMemberChanged("EntradaSemProdutos");
						}
					}
				}

				/// <summary>
				/// FatorPreco
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.FATOR_PRECO, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 5:2
				/// DefaultValue - NULL
				/// DataFormatString - N2
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Fator Preco", Description = "", Order = 14, AutoGenerateField = true)]
				[DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.FATOR_PRECO", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FATOR_PRECO]")]
				public  decimal? FatorPreco
				{
					// Precision 5:2 allows up to three integer digits and two decimals, for
					// example 999.99. Values are shown with format N2.
					get { return _FatorPreco; }
					set 
					{ 
						// Decimal comparison is by value, so 1.5 and 1.50 are equal and assigning
						// one over the other raises no events.
						if(_FatorPreco != value)
						{
							ValidateProperty("FatorPreco", value);
							RaiseDataMemberChanging("FatorPreco");
							_FatorPreco = value;
							RaiseDataMemberChanged("FatorPreco");
						}
					}
				}

				/// <summary>
				/// Filial
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.FILIAL, Chave primária,   
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 25
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - True
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 25:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Filial", Description = "", Order = 15, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.FILIAL", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[BeltaroStringLength(25)]
				[Key]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL]")]
				public  string Filial
				{
					// Key getter: a null field is replaced with an empty string and stored, so
					// readers never see null for this key. The replacement is written directly to
					// the field, so no change events fire. This mirrors the GetIdentity code
					// injected for the client side.
					get { return _Filial.IsNullOrEmpty() ? (_Filial = String.Empty) : _Filial; }
					set 
					{ 
						// The comparison uses the raw field, not the getter. A field that is still
						// null therefore counts as different from an empty string, and assigning
						// one raises the change events.
						if(_Filial != value)
						{
							ValidateProperty("Filial", value);
							RaiseDataMemberChanging("Filial");
							_Filial = value;
							RaiseDataMemberChanged("Filial");
						}
					}
				}

				/// <summary>
				/// FilialOrigem
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.FILIAL_ORIGEM, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 25
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 25:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Filial Origem", Description = "", Order = 16, AutoGenerateField = true)]
				[DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.FILIAL_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(25)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL_ORIGEM]")]
				public  string FilialOrigem
				{
					// Maximum length is 25 characters, the same size as the Filial key. Null is
					// allowed.
					get { return _FilialOrigem; }
					set 
					{ 
						if(_FilialOrigem != value)
						{
							ValidateProperty("FilialOrigem", value);
							RaiseDataMemberChanging("FilialOrigem");
							_FilialOrigem = value;
							RaiseDataMemberChanged("FilialOrigem");
						}
					}
				}

				/// <summary>
				/// Fornecedor
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.FORNECEDOR, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 40
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 40:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Fornecedor", Description = "", Order = 17, AutoGenerateField = true)]
				[DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(40)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FORNECEDOR]")]
				public  string Fornecedor
				{
					// Maximum length is 40 characters.
					get { return _Fornecedor; }
					set 
					{ 
						if(_Fornecedor != value)
						{
							ValidateProperty("Fornecedor", value);
							RaiseDataMemberChanging("Fornecedor");
							_Fornecedor = value;
							RaiseDataMemberChanged("Fornecedor");
						}
					}
				}

				/// <summary>
				/// NumeroNfTransferencia
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 15
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 15:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Numero Nf Transferencia", Description = "", Order = 18, AutoGenerateField = true)]
				[DataMember(Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(15)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA]")]
				public  string NumeroNfTransferencia
				{
					// Maximum length is 15 characters.
					get { return _NumeroNfTransferencia; }
					set 
					{ 
						if(_NumeroNfTransferencia != value)
						{
							ValidateProperty("NumeroNfTransferencia", value);
							RaiseDataMemberChanging("NumeroNfTransferencia");
							_NumeroNfTransferencia = value;
							RaiseDataMemberChanged("NumeroNfTransferencia");
						}
					}
				}

				/// <summary>
				/// Obs
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.OBS, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 0:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - EditBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Obs", Description = "", Order = 19, AutoGenerateField = true)]
				[DataMember(Name = "Obs", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.OBS", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.OBS]")]
				public  string Obs
				{
					// This field has no length attribute, so only the column itself constrains the
					// size. It is edited in a multi-line EditBox.
					get { return _Obs; }
					set 
					{ 
						if(_Obs != value)
						{
							ValidateProperty("Obs", value);
							RaiseDataMemberChanging("Obs");
							_Obs = value;
							RaiseDataMemberChanged("Obs");
						}
					}
				}

				/// <summary>
				/// PedidoStatusLoja
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 6:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Pedido Status Loja", Description = "", Order = 20, AutoGenerateField = true)]
				[DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA]")]
				public  short? PedidoStatusLoja
				{
					// This is a nullable short with precision 6:0. The short type accepts only
					// -32768 to 32767, which is narrower than six digits.
					get { return _PedidoStatusLoja; }
					set 
					{ 
						if(_PedidoStatusLoja != value)
						{
							ValidateProperty("PedidoStatusLoja", value);
							RaiseDataMemberChanging("PedidoStatusLoja");
							_PedidoStatusLoja = value;
							RaiseDataMemberChanged("PedidoStatusLoja");
						}
					}
				}

				/// <summary>
				/// PopulouProdutosDif
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.POPULOU_PRODUTOS_DIF, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 0:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - CheckBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Populou Produtos Dif", Description = "", Order = 21, AutoGenerateField = true)]
				[DataMember(Name = "PopulouProdutosDif", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.POPULOU_PRODUTOS_DIF", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.POPULOU_PRODUTOS_DIF]")]
				public  bool? PopulouProdutosDif
				{
					// A nullable bool has three states: null, false and true. Null to false counts
					// as a change.
					get { return _PopulouProdutosDif; }
					set 
					{ 
						if(_PopulouProdutosDif != value)
						{
							ValidateProperty("PopulouProdutosDif", value);
							RaiseDataMemberChanging("PopulouProdutosDif");
							_PopulouProdutosDif = value;
							RaiseDataMemberChanged("PopulouProdutosDif");
						}
					}
				}

				/// <summary>
				/// QtdeNaoConferida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 10:3
				/// DefaultValue - NULL
				/// DataFormatString - N3
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Qtde Nao Conferida", Description = "", Order = 22, AutoGenerateField = true)]
				[DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA]")]
				public  decimal? QtdeNaoConferida
				{
					// Precision 10:3 allows seven integer digits and three decimals, for example
					// 9999999.999. Values are shown with format N3.
					get { return _QtdeNaoConferida; }
					set 
					{ 
						if(_QtdeNaoConferida != value)
						{
							ValidateProperty("QtdeNaoConferida", value);
							RaiseDataMemberChanging("QtdeNaoConferida");
							_QtdeNaoConferida = value;
							RaiseDataMemberChanged("QtdeNaoConferida");
						}
					}
				}

				/// <summary>
				/// QtdeTotal
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.QTDE_TOTAL, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 10:3
				/// DefaultValue - NULL
				/// DataFormatString - N3
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Qtde Total", Description = "", Order = 23, AutoGenerateField = true)]
				[DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.QTDE_TOTAL", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_TOTAL]")]
				public  decimal? QtdeTotal
				{
					// Precision is 10:3, the same as QtdeNaoConferida, and values are shown with
					// format N3.
					get { return _QtdeTotal; }
					set 
					{ 
						if(_QtdeTotal != value)
						{
							ValidateProperty("QtdeTotal", value);
							RaiseDataMemberChanging("QtdeTotal");
							_QtdeTotal = value;
							RaiseDataMemberChanged("QtdeTotal");
						}
					}
				}

				/// <summary>
				/// Responsavel
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.RESPONSAVEL, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 25
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 25:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Responsavel", Description = "", Order = 24, AutoGenerateField = true)]
				[DataMember(Name = "Responsavel", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.RESPONSAVEL", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(25)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.RESPONSAVEL]")]
				public  string Responsavel
				{
					// Maximum length is 25 characters.
					get { return _Responsavel; }
					set 
					{ 
						if(_Responsavel != value)
						{
							ValidateProperty("Responsavel", value);
							RaiseDataMemberChanging("Responsavel");
							_Responsavel = value;
							RaiseDataMemberChanged("Responsavel");
						}
					}
				}

				/// <summary>
				/// RomaneioNfSaida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 15
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 15:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Romaneio Nf Saida", Description = "", Order = 25, AutoGenerateField = true)]
				[DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(15)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA]")]
				public  string RomaneioNfSaida
				{
					// Maximum length is 15 characters.
					get { return _RomaneioNfSaida; }
					set 
					{ 
						if(_RomaneioNfSaida != value)
						{
							ValidateProperty("RomaneioNfSaida", value);
							RaiseDataMemberChanging("RomaneioNfSaida");
							_RomaneioNfSaida = value;
							RaiseDataMemberChanged("RomaneioNfSaida");
						}
					}
				}

				/// <summary>
				/// RomaneioProduto
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO, Chave primária, Obrigatório, Autoincremental 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 15
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - True
				/// IsNull - False
				/// CustomMediaTable - NULL
				/// Precision - 15:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Romaneio Produto", Description = "", Order = 26, AutoGenerateField = true)]
				[DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroRequired(ErrorMessage = "RequiredMessage")]
				[BeltaroStringLength(15)]
				[Key]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO]")]
				public  string RomaneioProduto
				{
					// Same rule as Filial: a null key reads back as an empty string and is stored
					// that way without notification. This keeps the composite key comparable when
					// it has not been assigned yet.
					get { return _RomaneioProduto.IsNullOrEmpty() ? (_RomaneioProduto = String.Empty) : _RomaneioProduto; }
					set 
					{ 
						// This compares the raw field, so null and empty string count as different
						// values here, even though the getter shows both as empty.
						if(_RomaneioProduto != value)
						{
							ValidateProperty("RomaneioProduto", value);
							RaiseDataMemberChanging("RomaneioProduto");
							_RomaneioProduto = value;
							RaiseDataMemberChanged("RomaneioProduto");
						}
					}
				}

				/// <summary>
				/// SerieNfEntrada
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 6
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 6:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Serie Nf Entrada", Description = "", Order = 27, AutoGenerateField = true)]
				[DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(6)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA]")]
				public  string SerieNfEntrada
				{
					// Maximum length is 6 characters.
					get { return _SerieNfEntrada; }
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

				/// <summary>
				/// StatusTransito
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.STATUS_TRANSITO, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 1
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 1:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Status Transito", Description = "", Order = 28, AutoGenerateField = true)]
				[DataMember(Name = "StatusTransito", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.STATUS_TRANSITO", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(1)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.STATUS_TRANSITO]")]
				public  string StatusTransito
				{
					// Maximum length is 1 character, so it holds a single-character code.
					get { return _StatusTransito; }
					set 
					{ 
						if(_StatusTransito != value)
						{
							ValidateProperty("StatusTransito", value);
							RaiseDataMemberChanging("StatusTransito");
							_StatusTransito = value;
							RaiseDataMemberChanged("StatusTransito");
						}
					}
				}

				/// <summary>
				/// TipoEntradaSaida
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 2
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 2:0
				/// DefaultValue - NULL
				/// DataFormatString - NULL
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - TextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Tipo Entrada Saida", Description = "", Order = 30, AutoGenerateField = true)]
				[DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
				[BeltaroStringLength(2)]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA]")]
				public  string TipoEntradaSaida
				{
					// Maximum length is 2 characters. DescTipoEntradaSaida is a separate
					// 40-character text field that this setter does not keep in step.
					get { return _TipoEntradaSaida; }
					set 
					{ 
						if(_TipoEntradaSaida != value)
						{
							ValidateProperty("TipoEntradaSaida", value);
							RaiseDataMemberChanging("TipoEntradaSaida");
							_TipoEntradaSaida = value;
							RaiseDataMemberChanged("TipoEntradaSaida");
						}
					}
				}

				/// <summary>
				/// ValorNaoConferido
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 14:2
				/// DefaultValue - NULL
				/// DataFormatString - N2
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Valor Nao Conferido", Description = "", Order = 31, AutoGenerateField = true)]
				[DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO]")]
				public  decimal? ValorNaoConferido
				{
					// Precision 14:2 allows twelve integer digits and two decimals, for example
					// 999999999999.99. Values are shown with format N2.
					get { return _ValorNaoConferido; }
					set 
					{ 
						if(_ValorNaoConferido != value)
						{
							ValidateProperty("ValorNaoConferido", value);
							RaiseDataMemberChanging("ValorNaoConferido");
							_ValorNaoConferido = value;
							RaiseDataMemberChanged("ValorNaoConferido");
						}
					}
				}

				/// <summary>
				/// ValorTotal
				///  
		/// Tabela Original: LOJA_ENTRADAS_DIF 
		/// Mapeamento: LOJA_ENTRADAS_DIF.VALOR_TOTAL, Entrada 
		/// Relacionamento: Não existe 
		/// Dominio: Não existe 
		/// Visível: Sim 
		/// Comentários do campo: Não existe 
		/// LookUp: 
		/// 
		/// Tamanho Máximo: 
		///  
				/// Propriedades relacionadas
				/// IsEditable - True
				/// IsAutomaticSequency - False
				/// IsNull - True
				/// CustomMediaTable - NULL
				/// Precision - 14:2
				/// DefaultValue - NULL
				/// DataFormatString - N2
				/// OrderByOrientation - Ascending
				/// OrderBySequence - -1
				/// AggregationFunction - None
				/// ObjectClass - NumericTextBox
				/// ConnectedField - NULL
				/// ExcludedAsFilter - False
				/// </summary>
				[Display(GroupName = "", Name = "Valor Total", Description = "", Order = 32, AutoGenerateField = true)]
				[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
				[BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.VALOR_TOTAL", IsSuggestion = false, LookUpInfo = "")]
				[XmlAttribute]
				[Editable(true)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_TOTAL]")]
				public  decimal? ValorTotal
				{
					// Precision is 14:2, the same as ValorNaoConferido.
					get { return _ValorTotal; }
					set 
					{ 
						if(_ValorTotal != value)
						{
							ValidateProperty("ValorTotal", value);
							RaiseDataMemberChanging("ValorTotal");
							_ValorTotal = value;
							RaiseDataMemberChanged("ValorTotal");
						}
					}
				}

		/// <inheritdoc />
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Looks up the mapping for this entity set by its qualified name, so an entry the base
			// class already built is extended rather than duplicated. If none exists, a new one is
			// created and appended to the list that is returned.
			var meta = maps.Where(e => e.QualifiedEntitySetName == ("POS9508.LOJA_ENTRADAS_DIF")).FirstOrDefault();
			if (meta == null)
			{
				// CheckExistence is false on a newly created map. The EDM type and set name here
				// must match those used by the lookup above; otherwise a later call would add a
				// second map for the same table.
				meta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_ENTRADAS_DIF), QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF"};
				maps.Add(meta);
			}
            
            // Each entry ties a property name (Source) to a column of LOJA_ENTRADAS_DIF (Target).
            // Source must equal the C# property name exactly, because renaming a property without
            // updating its entry here breaks the mapping.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Obs", Target= @"OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // FILIAL is one of the two key columns. Its IsKey flag must agree with the [Key]
            // attribute and with the PrimaryKeys list in the class-level publication attribute.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Filial", Target= @"FILIAL", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Emissao", Target= @"EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="DataSaida", Target= @"DATA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Fornecedor", Target= @"FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="QtdeTotal", Target= @"QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EntradaPor", Target= @"ENTRADA_POR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="FatorPreco", Target= @"FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Responsavel", Target= @"RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="ValorTotal", Target= @"VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="FilialOrigem", Target= @"FILIAL_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="CgcFornecedor", Target= @"CGC_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="StatusTransito", Target= @"STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="CodigoTabPreco", Target= @"CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // ROMANEIO_PRODUTO is the second key column. Together with FILIAL it identifies a row,
            // so both entries need IsKey set to true.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="RomaneioProduto", Target= @"ROMANEIO_PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="SerieNfEntrada", Target= @"SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EntradaCancelada", Target= @"ENTRADA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EntradaConferida", Target= @"ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="RomaneioNfSaida", Target= @"ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="PedidoStatusLoja", Target= @"PEDIDO_STATUS_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="QtdeNaoConferida", Target= @"QTDE_NAO_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="TipoEntradaSaida", Target= @"TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="ValorNaoConferido", Target= @"VALOR_NAO_CONFERIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EntradaSemProdutos", Target= @"ENTRADA_SEM_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="PopulouProdutosDif", Target= @"POPULOU_PRODUTOS_DIF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="DataParaTransferencia", Target= @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="DescTipoEntradaSaida", Target= @"DESC_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap {Source="NumeroNfTransferencia", Target= @"NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// The list returned holds every map the base class produced, plus this entity's map
			// and its column entries.
			return maps;
		}
		
		/// <summary />
		public void OnAfterAdd()
		{
		}

		/// <summary />
		public void OnBeforeDelete()
		{
		}
		
		/// <inheritdoc />
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }
        /// <summary>
        /// State-rule properties are excluded from both data-contract and XML serialization, so
        /// they never travel with the entity or reach the table. They raise PropertyChanged instead
        /// of the data-member events, so changing one does not mark the record as modified.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CgcFornecedorStateRule
		{
			get { return _CgcFornecedorStateRule; }
			set 
			{ 
				// This check skips the notification when the same rule instance, or an equal one,
				// is assigned again.
				if (_CgcFornecedorStateRule != value)
				{
					_CgcFornecedorStateRule = value; 
					RaisePropertyChanged("CgcFornecedorStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for CodigoTabPreco and is not serialized.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get { return _CodigoTabPrecoStateRule; }
			set 
			{ 
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value; 
					RaisePropertyChanged("CodigoTabPrecoStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for DataParaTransferencia and is not serialized.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set 
			{ 
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value; 
					RaisePropertyChanged("DataParaTransferenciaStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for DataSaida. The attribute order here makes no
        /// difference.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DataSaidaStateRule
		{
			get { return _DataSaidaStateRule; }
			set 
			{ 
				if (_DataSaidaStateRule != value)
				{
					_DataSaidaStateRule = value; 
					RaisePropertyChanged("DataSaidaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DescTipoEntradaSaidaStateRule
		{
			get { return _DescTipoEntradaSaidaStateRule; }
			set 
			{ 
				if (_DescTipoEntradaSaidaStateRule != value)
				{
					_DescTipoEntradaSaidaStateRule = value; 
					RaisePropertyChanged("DescTipoEntradaSaidaStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for Emissao and is not serialized.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get { return _EmissaoStateRule; }
			set 
			{ 
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value; 
					RaisePropertyChanged("EmissaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule EntradaCanceladaStateRule
		{
			get { return _EntradaCanceladaStateRule; }
			set 
			{ 
				if (_EntradaCanceladaStateRule != value)
				{
					_EntradaCanceladaStateRule = value; 
					RaisePropertyChanged("EntradaCanceladaStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EntradaConferidaStateRule
		{
			get { return _EntradaConferidaStateRule; }
			set 
			{ 
				if (_EntradaConferidaStateRule != value)
				{
					_EntradaConferidaStateRule = value; 
					RaisePropertyChanged("EntradaConferidaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule EntradaPorStateRule
		{
			get { return _EntradaPorStateRule; }
			set 
			{ 
				if (_EntradaPorStateRule != value)
				{
					_EntradaPorStateRule = value; 
					RaisePropertyChanged("EntradaPorStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule EntradaSemProdutosStateRule
		{
			get { return _EntradaSemProdutosStateRule; }
			set 
			{ 
				if (_EntradaSemProdutosStateRule != value)
				{
					_EntradaSemProdutosStateRule = value; 
					RaisePropertyChanged("EntradaSemProdutosStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule FatorPrecoStateRule
		{
			get { return _FatorPrecoStateRule; }
			set 
			{ 
				if (_FatorPrecoStateRule != value)
				{
					_FatorPrecoStateRule = value; 
					RaisePropertyChanged("FatorPrecoStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for the Filial key and is not serialized.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialStateRule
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

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule FilialOrigemStateRule
		{
			get { return _FilialOrigemStateRule; }
			set 
			{ 
				if (_FilialOrigemStateRule != value)
				{
					_FilialOrigemStateRule = value; 
					RaisePropertyChanged("FilialOrigemStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FornecedorStateRule
		{
			get { return _FornecedorStateRule; }
			set 
			{ 
				if (_FornecedorStateRule != value)
				{
					_FornecedorStateRule = value; 
					RaisePropertyChanged("FornecedorStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NumeroNfTransferenciaStateRule
		{
			get { return _NumeroNfTransferenciaStateRule; }
			set 
			{ 
				if (_NumeroNfTransferenciaStateRule != value)
				{
					_NumeroNfTransferenciaStateRule = value; 
					RaisePropertyChanged("NumeroNfTransferenciaStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ObsStateRule
		{
			get { return _ObsStateRule; }
			set 
			{ 
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value; 
					RaisePropertyChanged("ObsStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule PedidoStatusLojaStateRule
		{
			get { return _PedidoStatusLojaStateRule; }
			set 
			{ 
				if (_PedidoStatusLojaStateRule != value)
				{
					_PedidoStatusLojaStateRule = value; 
					RaisePropertyChanged("PedidoStatusLojaStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PopulouProdutosDifStateRule
		{
			get { return _PopulouProdutosDifStateRule; }
			set 
			{ 
				if (_PopulouProdutosDifStateRule != value)
				{
					_PopulouProdutosDifStateRule = value; 
					RaisePropertyChanged("PopulouProdutosDifStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule QtdeNaoConferidaStateRule
		{
			get { return _QtdeNaoConferidaStateRule; }
			set 
			{ 
				if (_QtdeNaoConferidaStateRule != value)
				{
					_QtdeNaoConferidaStateRule = value; 
					RaisePropertyChanged("QtdeNaoConferidaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule QtdeTotalStateRule
		{
			get { return _QtdeTotalStateRule; }
			set 
			{ 
				if (_QtdeTotalStateRule != value)
				{
					_QtdeTotalStateRule = value; 
					RaisePropertyChanged("QtdeTotalStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ResponsavelStateRule
		{
			get { return _ResponsavelStateRule; }
			set 
			{ 
				if (_ResponsavelStateRule != value)
				{
					_ResponsavelStateRule = value; 
					RaisePropertyChanged("ResponsavelStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule RomaneioNfSaidaStateRule
		{
			get { return _RomaneioNfSaidaStateRule; }
			set 
			{ 
				if (_RomaneioNfSaidaStateRule != value)
				{
					_RomaneioNfSaidaStateRule = value; 
					RaisePropertyChanged("RomaneioNfSaidaStateRule"); 
				}
			}
		}

        /// <summary>
        /// This is a display-state holder for the RomaneioProduto key and is not serialized.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get { return _RomaneioProdutoStateRule; }
			set 
			{ 
				if (_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value; 
					RaisePropertyChanged("RomaneioProdutoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SerieNfEntradaStateRule
		{
			get { return _SerieNfEntradaStateRule; }
			set 
			{ 
				if (_SerieNfEntradaStateRule != value)
				{
					_SerieNfEntradaStateRule = value; 
					RaisePropertyChanged("SerieNfEntradaStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule StatusTransitoStateRule
		{
			get { return _StatusTransitoStateRule; }
			set 
			{ 
				if (_StatusTransitoStateRule != value)
				{
					_StatusTransitoStateRule = value; 
					RaisePropertyChanged("StatusTransitoStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoEntradaSaidaStateRule
		{
			get { return _TipoEntradaSaidaStateRule; }
			set 
			{ 
				if (_TipoEntradaSaidaStateRule != value)
				{
					_TipoEntradaSaidaStateRule = value; 
					RaisePropertyChanged("TipoEntradaSaidaStateRule"); 
				}
			}
		}

        [IgnoreDataMember]
        [XmlIgnore]
		public VisualStateRule ValorNaoConferidoStateRule
		{
			get { return _ValorNaoConferidoStateRule; }
			set 
			{ 
				if (_ValorNaoConferidoStateRule != value)
				{
					_ValorNaoConferidoStateRule = value; 
					RaisePropertyChanged("ValorNaoConferidoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorTotalStateRule
		{
			get { return _ValorTotalStateRule; }
			set 
			{ 
				if (_ValorTotalStateRule != value)
				{
					_ValorTotalStateRule = value; 
					RaisePropertyChanged("ValorTotalStateRule"); 
				}
			}
		}
		
		
	}
}
#pragma warning restore 1591
