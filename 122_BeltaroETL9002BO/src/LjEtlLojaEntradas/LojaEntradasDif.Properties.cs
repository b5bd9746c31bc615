using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	/// <summary>
	/// The LOJA_ENTRADAS_DIF columns between EntradaConferida (LojaEntradasDif.cs) and StatusTransito
	/// (LojaEntradasDif.ColumnsAndMetaData.cs) that the entity's metadata maps, queries and rules use, in the shape of the
	/// other slices; and LxStatusEntrada, the replication status the queries set (no column).
	/// </summary>
	public partial class LojaEntradasDif : Beltaro.Data.Entity
	{
		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_POR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_POR")]
		[DataMember(EmitDefaultValue = true, Name = "EntradaPor")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Entrada Por", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public int? EntradaPor
		{
			get
			{
				return _EntradaPor;
			}
			set
			{
				if (_EntradaPor != value)
				{
					this.ValidateProperty("EntradaPor", value);
					RaiseDataMemberChanging("EntradaPor");
					_EntradaPor = value;
					RaiseDataMemberChanged("EntradaPor");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EntradaSemProdutos")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Entrada Sem Produtos", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public bool EntradaSemProdutos
		{
			get
			{
				return _EntradaSemProdutos;
			}
			set
			{
				if (_EntradaSemProdutos != value)
				{
					this.ValidateProperty("EntradaSemProdutos", value);
					RaiseDataMemberChanging("EntradaSemProdutos");
					_EntradaSemProdutos = value;
					RaiseDataMemberChanged("EntradaSemProdutos");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.FATOR_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FATOR_PRECO")]
		[DataMember(EmitDefaultValue = true, Name = "FatorPreco")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fator Preco", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public decimal? FatorPreco
		{
			get
			{
				return _FatorPreco;
			}
			set
			{
				if (_FatorPreco != value)
				{
					this.ValidateProperty("FatorPreco", value);
					RaiseDataMemberChanging("FatorPreco");
					_FatorPreco = value;
					RaiseDataMemberChanged("FatorPreco");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FILIAL")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Filial")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string Filial
		{
			get
			{
				if (_Filial == null)
					_Filial = String.Empty;
				return _Filial;
			}
			set
			{
				if (_Filial != value)
				{
					this.ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL_ORIGEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FILIAL_ORIGEM")]
		[DataMember(EmitDefaultValue = true, Name = "FilialOrigem")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial Origem", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string FilialOrigem
		{
			get
			{
				return _FilialOrigem;
			}
			set
			{
				if (_FilialOrigem != value)
				{
					this.ValidateProperty("FilialOrigem", value);
					RaiseDataMemberChanging("FilialOrigem");
					_FilialOrigem = value;
					RaiseDataMemberChanged("FilialOrigem");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.FORNECEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FORNECEDOR")]
		[DataMember(EmitDefaultValue = true, Name = "Fornecedor")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fornecedor", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string Fornecedor
		{
			get
			{
				return _Fornecedor;
			}
			set
			{
				if (_Fornecedor != value)
				{
					this.ValidateProperty("Fornecedor", value);
					RaiseDataMemberChanging("Fornecedor");
					_Fornecedor = value;
					RaiseDataMemberChanged("Fornecedor");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NumeroNfTransferencia")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Numero Nf Transferencia", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string NumeroNfTransferencia
		{
			get
			{
				return _NumeroNfTransferencia;
			}
			set
			{
				if (_NumeroNfTransferencia != value)
				{
					this.ValidateProperty("NumeroNfTransferencia", value);
					RaiseDataMemberChanging("NumeroNfTransferencia");
					_NumeroNfTransferencia = value;
					RaiseDataMemberChanged("NumeroNfTransferencia");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.OBS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.OBS")]
		[DataMember(EmitDefaultValue = true, Name = "Obs")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Obs", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					this.ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA")]
		[DataMember(EmitDefaultValue = true, Name = "PedidoStatusLoja")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Pedido Status Loja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public short? PedidoStatusLoja
		{
			get
			{
				return _PedidoStatusLoja;
			}
			set
			{
				if (_PedidoStatusLoja != value)
				{
					this.ValidateProperty("PedidoStatusLoja", value);
					RaiseDataMemberChanging("PedidoStatusLoja");
					_PedidoStatusLoja = value;
					RaiseDataMemberChanged("PedidoStatusLoja");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA")]
		[DataMember(EmitDefaultValue = true, Name = "QtdeNaoConferida")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde Nao Conferida", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public int? QtdeNaoConferida
		{
			get
			{
				return _QtdeNaoConferida;
			}
			set
			{
				if (_QtdeNaoConferida != value)
				{
					this.ValidateProperty("QtdeNaoConferida", value);
					RaiseDataMemberChanging("QtdeNaoConferida");
					_QtdeNaoConferida = value;
					RaiseDataMemberChanged("QtdeNaoConferida");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.QTDE_TOTAL")]
		[DataMember(EmitDefaultValue = true, Name = "QtdeTotal")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde Total", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public int? QtdeTotal
		{
			get
			{
				return _QtdeTotal;
			}
			set
			{
				if (_QtdeTotal != value)
				{
					this.ValidateProperty("QtdeTotal", value);
					RaiseDataMemberChanging("QtdeTotal");
					_QtdeTotal = value;
					RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.RESPONSAVEL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.RESPONSAVEL")]
		[DataMember(EmitDefaultValue = true, Name = "Responsavel")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Responsavel", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string Responsavel
		{
			get
			{
				return _Responsavel;
			}
			set
			{
				if (_Responsavel != value)
				{
					this.ValidateProperty("Responsavel", value);
					RaiseDataMemberChanging("Responsavel");
					_Responsavel = value;
					RaiseDataMemberChanged("Responsavel");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA")]
		[DataMember(EmitDefaultValue = true, Name = "RomaneioNfSaida")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Romaneio Nf Saida", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string RomaneioNfSaida
		{
			get
			{
				return _RomaneioNfSaida;
			}
			set
			{
				if (_RomaneioNfSaida != value)
				{
					this.ValidateProperty("RomaneioNfSaida", value);
					RaiseDataMemberChanging("RomaneioNfSaida");
					_RomaneioNfSaida = value;
					RaiseDataMemberChanged("RomaneioNfSaida");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "RomaneioProduto")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Romaneio Produto", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string RomaneioProduto
		{
			get
			{
				if (_RomaneioProduto == null)
					_RomaneioProduto = String.Empty;
				return _RomaneioProduto;
			}
			set
			{
				if (_RomaneioProduto != value)
				{
					this.ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}

		[FunctionalPoint(@"IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA")]
		[DataMember(EmitDefaultValue = true, Name = "SerieNfEntrada")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Serie Nf Entrada", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public string SerieNfEntrada
		{
			get
			{
				return _SerieNfEntrada;
			}
			set
			{
				if (_SerieNfEntrada != value)
				{
					this.ValidateProperty("SerieNfEntrada", value);
					RaiseDataMemberChanging("SerieNfEntrada");
					_SerieNfEntrada = value;
					RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = "LxStatusEntrada")]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[RoundtripOriginal()]
		public byte? LxStatusEntrada
		{
			get
			{
				return _LxStatusEntrada;
			}
			set
			{
				if (_LxStatusEntrada != value)
				{
					RaiseDataMemberChanging("LxStatusEntrada");
					_LxStatusEntrada = value;
					RaiseDataMemberChanged("LxStatusEntrada");
				}
			}
		}
	}
}
