/*
 * Defines a serializable entity that holds one order item row, extends Beltaro.Data.Entity, and
 * carries serializer, display and publication metadata on each member. Every public property here
 * wraps a private backing field with the same setter pattern: ignore an equal value, call
 * ValidateProperty, raise RaiseDataMemberChanging, store the value, then raise
 * RaiseDataMemberChanged. These base-class calls are the only shared path. Validation and change
 * notification therefore depend on every write going through the properties instead of the fields.
 * The block of private fields at the end holds further item and order values, which start at their
 * type defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MobHelper;
using Newtonsoft.Json;
using System.Net.Http;
using System.ComponentModel.Composition;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.AppPedido.BV.Pedido
{
	#region PosPedidoItemParentComposition

	/// <summary>
	/// Arquivo usado para Publicar o Registro POS_PEDIDO_ITEM.
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[PosPedidoItem];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_ITEM];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PosPedidoItem")]
    public partial class PosPedidoItemParentComposition : Beltaro.Data.Entity
    {
		#pragma warning disable 1591

		private decimal _Aliquota;
		/// <summary>
		/// IsRequired = true makes DataContractSerializer reject an incoming payload that omits
		/// Aliquota. EmitDefaultValue = true writes the member even when it is 0, so the element is
		/// always present on output. RoundtripOriginal marks the value to be sent back as the
		/// original with updates in the RIA Services pipeline.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Aliquota", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Aliquota", Order = 1)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ALIQUOTA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ALIQUOTA", IsSuggestion = false, LookUpInfo = "")]
		public decimal Aliquota
		{
			// Reads return the field directly, with no validation and no events, so only writes
			// are observed.
			get { return _Aliquota; }
			set
			{
				// An equal value short-circuits the whole setter, so no validation runs and no
				// event is raised. Decimal equality compares numeric value, so assigning 12.00m
				// over a stored 12.0m counts as no change, and the stored 12.0m keeps its scale.
				if(_Aliquota != value)
				{
					// Validation runs before anything is changed. If it throws, the field keeps
					// its old value and neither change event fires.
					ValidateProperty("Aliquota", value);
					// Changing is raised while the field still holds the previous value, so
					// anything handling it sees the value as it was before the write.
					RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					// Changed is raised only after assignment, so handlers read the new value.
					// Swapping these two steps would show each side the wrong value.
					RaiseDataMemberChanged("Aliquota");
				};	
			}
		}

		/// <summary>
		/// Cancelado is a plain bool with no unset state, so a new entity reports false. Because of
		/// IsRequired, a serialized payload must carry it.
		/// </summary>
		private bool _Cancelado;
		[DataMember(IsRequired = true, Name = "Cancelado", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cancelado", Order = 0)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.CANCELADO", IsSuggestion = false, LookUpInfo = "")]
		public bool Cancelado
		{
			get { return _Cancelado; }
			set
			{
				// Writing false on a fresh instance equals the default and raises nothing. A write
				// of false is only seen as a change after the value has been true.
				if(_Cancelado != value)
				{
					ValidateProperty("Cancelado", value);
					RaiseDataMemberChanging("Cancelado");
					_Cancelado = value;
					RaiseDataMemberChanged("Cancelado");
				};	
			}
		}

		/// <summary>
		/// ChequeCartao is optional in the contract. Unlike the code properties below, it declares
		/// no BeltaroStringLength, so its metadata states no length bound.
		/// </summary>
		private string _ChequeCartao;
		[DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cheque Cartao", Order = 2)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CHEQUE_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.CHEQUE_CARTAO", IsSuggestion = false, LookUpInfo = "")]
		public string ChequeCartao
		{
			get { return _ChequeCartao; }
			set
			{
				// String != compares content ordinally, but null and the empty string differ.
				// Setting "" over null runs validation and fires both events.
				if(_ChequeCartao != value)
				{
					ValidateProperty("ChequeCartao", value);
					RaiseDataMemberChanging("ChequeCartao");
					_ChequeCartao = value;
					RaiseDataMemberChanged("ChequeCartao");
				};	
			}
		}

		/// <summary>
		/// CodArtigo declares a 12-character bound through BeltaroStringLength, matching
		/// Precision[12:0] in its metadata. The setter passes the value to ValidateProperty exactly
		/// as given, without trimming or truncating it.
		/// </summary>
		private string _CodArtigo;
		[DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Artigo", Order = 2)]
		[RoundtripOriginal()]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COD_ARTIGO", IsSuggestion = false, LookUpInfo = "")]
		public string CodArtigo
		{
			get { return _CodArtigo; }
			set
			{
				if(_CodArtigo != value)
				{
					ValidateProperty("CodArtigo", value);
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					RaiseDataMemberChanged("CodArtigo");
				};	
			}
		}

		/// <summary>
		/// CodCategoria is bounded to 2 characters, both in BeltaroStringLength and in the
		/// FunctionalPoint precision.
		/// </summary>
		private string _CodCategoria;
		[DataMember(Name = "CodCategoria", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Categoria", Order = 4)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_CATEGORIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COD_CATEGORIA", IsSuggestion = false, LookUpInfo = "")]
		public string CodCategoria
		{
			get { return _CodCategoria; }
			set
			{
				if(_CodCategoria != value)
				{
					ValidateProperty("CodCategoria", value);
					RaiseDataMemberChanging("CodCategoria");
					_CodCategoria = value;
					RaiseDataMemberChanged("CodCategoria");
				};	
			}
		}

		/// <summary>
		/// CodigoBarra is bounded to 25 characters. The setter checks no editability flag, so any
		/// caller can assign it whatever the editing metadata says.
		/// </summary>
		private string _CodigoBarra;
		[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código de Barras", Order = 0)]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.CODIGO_BARRA", IsSuggestion = false, LookUpInfo = "")]
		public string CodigoBarra
		{
			get { return _CodigoBarra; }
			set
			{
				if(_CodigoBarra != value)
				{
					ValidateProperty("CodigoBarra", value);
					RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					RaiseDataMemberChanged("CodigoBarra");
				};	
			}
		}

		/// <summary>
		/// CodLoja is the only property here marked ExcludedAsFilter[true], yet it still declares a
		/// FilterDataKey. Its bound is 6 characters.
		/// </summary>
		private string _CodLoja;
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Loja", Order = 0)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ITEM.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COD_LOJA", IsSuggestion = false, LookUpInfo = "")]
		public string CodLoja
		{
			get { return _CodLoja; }
			set
			{
				if(_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				};	
			}
		}

		/// <summary>
		/// CodSku is required and is the only property here with lookup metadata. It names
		/// LookUpPosPrecoEstoque with its execute and finalize handlers and the columns CodSku,
		/// DescArtigo and DescSku, and it references POS_PRECO_ESTOQUE in LookUpInfo. Its own
		/// length bound is 12 characters.
		/// </summary>
		private string _CodSku;
		[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Sku", Order = 4)]
		[RoundtripOriginal()]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (Cod Sku)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescArtigo\" : \"DescArtigo\", \"DescSku\" : \"Desc Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescArtigo\" : true, \"DescSku\" : true}];FilterDataKey[POS_PEDIDO_ITEM.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COD_SKU", IsSuggestion = false, LookUpInfo = "string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false")]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				if(_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				};	
			}
		}

		/// <summary>
		/// CodSubcategoria has the same 2-character bound and optional contract member as
		/// CodCategoria.
		/// </summary>
		private string _CodSubcategoria;
		[DataMember(Name = "CodSubcategoria", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Subcategoria", Order = 7)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_SUBCATEGORIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COD_SUBCATEGORIA", IsSuggestion = false, LookUpInfo = "")]
		public string CodSubcategoria
		{
			get { return _CodSubcategoria; }
			set
			{
				if(_CodSubcategoria != value)
				{
					ValidateProperty("CodSubcategoria", value);
					RaiseDataMemberChanging("CodSubcategoria");
					_CodSubcategoria = value;
					RaiseDataMemberChanged("CodSubcategoria");
				};	
			}
		}

		/// <summary>
		/// Colecao is required in the contract although it is a string. The element must be present
		/// on input, but the contract alone does not forbid a null value in it.
		/// </summary>
		private string _Colecao;
		[DataMember(IsRequired = true, Name = "Colecao", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Colecao", Order = 7)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COLECAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COLECAO", IsSuggestion = false, LookUpInfo = "")]
		public string Colecao
		{
			get { return _Colecao; }
			set
			{
				if(_Colecao != value)
				{
					ValidateProperty("Colecao", value);
					RaiseDataMemberChanging("Colecao");
					_Colecao = value;
					RaiseDataMemberChanged("Colecao");
				};	
			}
		}

		/// <summary>
		/// ControlaSerial is a nullable bool with three states. Lifted != treats null and false as
		/// different, so moving from null to false fires the events, while assigning null over null
		/// does not.
		/// </summary>
		private bool? _ControlaSerial;
		[DataMember(Name = "ControlaSerial", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Controla Serial", Order = 7)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CONTROLA_SERIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.CONTROLA_SERIAL", IsSuggestion = false, LookUpInfo = "")]
		public bool? ControlaSerial
		{
			get { return _ControlaSerial; }
			set
			{
				if(_ControlaSerial != value)
				{
					ValidateProperty("ControlaSerial", value);
					RaiseDataMemberChanging("ControlaSerial");
					_ControlaSerial = value;
					RaiseDataMemberChanged("ControlaSerial");
				};	
			}
		}

		/// <summary>
		/// CooOrigem uses the same lifted comparison on int?. Assigning null clears it and counts
		/// as a change whenever a number was stored.
		/// </summary>
		private int? _CooOrigem;
		[DataMember(Name = "CooOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Coo Origem", Order = 6)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COO_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
		public int? CooOrigem
		{
			get { return _CooOrigem; }
			set
			{
				if(_CooOrigem != value)
				{
					ValidateProperty("CooOrigem", value);
					RaiseDataMemberChanging("CooOrigem");
					_CooOrigem = value;
					RaiseDataMemberChanged("CooOrigem");
				};	
			}
		}

		/// <summary>
		/// The property is named Cor, but its EdmKey and FilterDataKey point to
		/// POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01. Publication and filtering therefore use
		/// that column name, not one derived from Cor. It is required and bounded to 40 characters.
		/// </summary>
		private string _Cor;
		[DataMember(IsRequired = true, Name = "Cor", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cor", Order = 9)]
		[RoundtripOriginal()]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01", IsSuggestion = false, LookUpInfo = "")]
		public string Cor
		{
			get { return _Cor; }
			set
			{
				if(_Cor != value)
				{
					ValidateProperty("Cor", value);
					RaiseDataMemberChanging("Cor");
					_Cor = value;
					RaiseDataMemberChanged("Cor");
				};	
			}
		}

		/// <summary>
		/// CorProduto is a separate, optional value with a 10-character bound. Its setter neither
		/// reads nor updates Cor, so the two stay independent.
		/// </summary>
		private string _CorProduto;
		[DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "CorProduto", Order = 0)]
		[RoundtripOriginal()]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COR_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.COR_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		public string CorProduto
		{
			get { return _CorProduto; }
			set
			{
				if(_CorProduto != value)
				{
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				};	
			}
		}

		/// <summary>
		/// DadosAdicionais allows up to 1024 characters, the widest bound among these properties.
		/// Its metadata selects an EditBox, not a TextBox.
		/// </summary>
		private string _DadosAdicionais;
		[DataMember(Name = "DadosAdicionais", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Dados Adicionais", Order = 9)]
		[RoundtripOriginal()]
		[BeltaroStringLength(1024)]
		[FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DADOS_ADICIONAIS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.DADOS_ADICIONAIS", IsSuggestion = false, LookUpInfo = "")]
		public string DadosAdicionais
		{
			get { return _DadosAdicionais; }
			set
			{
				if(_DadosAdicionais != value)
				{
					ValidateProperty("DadosAdicionais", value);
					RaiseDataMemberChanging("DadosAdicionais");
					_DadosAdicionais = value;
					RaiseDataMemberChanged("DadosAdicionais");
				};	
			}
		}

		/// <summary>
		/// The fields from here on carry no DataMember attribute, so DataContractSerializer does
		/// not write them through these declarations. The class-level Serializable attribute does
		/// include every instance field in binary serialization. Reference and nullable fields
		/// start as null.
		/// </summary>
		private DateTime? _DataEntrega;
		private DateTime? _DataHoraTef;
		private string _DescArtigo;
		private decimal? _DescontoItem;
		private string _DescSku;
		private string _DescTamanho;
		private string _DocumentoOrigem;
		private bool _EmbrulhaPresente;
		private string _Fabricante;
		private string _Fulfillmentid;
		private string _Griffe;
		private string _GrupoProduto;
		private int? _IdArtigo;
		private string _IdChavePedido;
		private string _IdChavePedidoItem;
		private int? _IdEstoqueSaldo;
		private short? _IdMotivoCancelamento;
		private short? _IdMotivoDesconto;
		private string _IdPedido;
		private string _IdPedidoItem;
		private string _IdPedidoItemRef;
		/// <summary>
		/// _IdSku is a non-nullable int, so an unset value reads 0 instead of null and cannot be
		/// told apart from an assigned zero.
		/// </summary>
		private int _IdSku;
		private int? _IdSkuPreco;
		private int? _IdStkDeposito;
		private short? _IdVendedor;
		private bool _IndicaEntregaFutura;
		private bool _IndicaItemEcommerce;
		private bool _IndicaItemFiscal;
		private bool _IndicaItemPedido;
		private bool _IndicaItemVenda;
		private decimal? _LimiteDesconto;
		private string _SubgrupoProduto;
		private short? _Tamanho;
		private string _UidDocumento;
		private decimal? _ValorItem;
		private string _CnpjIntermediador;
		private string _CodFormaPgto;
		private string _CodigoFilialRetirada;
		private string _CodigoPfj;
		private string _CodigoTabelaPreco;
		private string _CodVendedor;
		private string _CpfCnpj;
		private DateTime? _DataParaTransferencia;
		private DateTime? _DataPedido;
		private bool? _DigitacaoEncerrada;
		private byte? _ExLxTipoPreVenda;
		private string _ExOperacaoVenda;
		private string _ExSequencialPreVenda;
		/// <summary>
		/// _ExTipoPedido is a non-nullable short and starts at 0, unlike the nullable byte and
		/// string fields around it.
		/// </summary>
		private short _ExTipoPedido;
		private decimal? _FidelidadeIxranoUtilizados;
		private string _VoucherPromocional;
		private string _IdentificadorMobile;
		private decimal? _Frete;
		private int? _IdCanalVendaLoja;
		private int? _IdCrmPfj;
		private string _IdentificacaoPedidoCliente;
		private string _IdEntregaOrigem;
		private int? _IdFilialPfj;
		private int? _IdIntermediador;
		/// <summary>
		/// _IdLoja also starts at 0, because this int is not nullable.
		/// </summary>
		private int _IdLoja;
		private int? _IdOperacaoVenda;
		private string _IdPedidoOrigem;
		private int? _IdTabPreco;
		private bool? _IndicaFidelidade;
		private bool _IndicaLinxpay;
		private byte? _LxPedidoOrigem;
		/// <summary>
		/// _LxStatusPedido and _LxTipoPedido are non-nullable bytes that hold 0 through 255 and
		/// start at 0, while _LxPedidoOrigem just above can be null.
		/// </summary>
		private byte _LxStatusPedido;
		private byte _LxTipoPedido;
		private int? _LxTipoEntrega;
		private string _NomeClienteVarejo;
		private string _NomeVendedor;
		private string _NsuFidelidade;
		private string _NumeroPedido;
		private string _Obs;
		private string _EmailRetorno;
		/// <summary>
		/// The two quantity totals are non-nullable decimals, so they read 0 until set. The value
		/// totals below are decimal? and start as null.
		/// </summary>
		private decimal _QtdeEntregarTotal;
		private decimal _QtdeLiquidaTotal;
		private string _urlImg;
		private decimal? _ValorDesconto;
		private decimal? _ValorTotalBruto;
		private decimal? _ValorTotalLiquido;
		private decimal? _ValorTroca;
		private string _CodEpc;
		private string _CodClassifFiscal;
		private bool _EnvioEpc;
		/// <summary>
		/// _EnvioEpc starts false and _DataEnvioEpc starts null. Nothing here keeps the flag and
		/// the date consistent with each other.
		/// </summary>
		private DateTime? _DataEnvioEpc;
		private string _QRCode;
		private int? _IndicaBrinde;
		private string _CodLojaDestino;

		#pragma warning restore 1591
    }
	#endregion

}
